/*
 * Reads and writes a FlatBuffers table with a long GuildID, a short NumGuildApplicants and a
 * vector of GUILDMEMBER_APPLICANT tables. NumGuildApplicants is stored as its own field, so
 * nothing here ties it to GuildMemberApplicantLength. Writers create each applicant table, then
 * the vector, then this table, and Finish it; readers use GetRootAs and index the vector.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
	public sealed class GS_GUILD_MEMBER_APPLYLIST_GET_ACK : FlatBuffers.Table {
	  public static GS_GUILD_MEMBER_APPLYLIST_GET_ACK GetRootAsGS_GUILD_MEMBER_APPLYLIST_GET_ACK(FlatBuffers.ByteBuffer _bb) { return GetRootAsGS_GUILD_MEMBER_APPLYLIST_GET_ACK(_bb, new GS_GUILD_MEMBER_APPLYLIST_GET_ACK()); }
	  public static GS_GUILD_MEMBER_APPLYLIST_GET_ACK GetRootAsGS_GUILD_MEMBER_APPLYLIST_GET_ACK(FlatBuffers.ByteBuffer _bb, GS_GUILD_MEMBER_APPLYLIST_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
	  public GS_GUILD_MEMBER_APPLYLIST_GET_ACK __init(int _i, FlatBuffers.ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

	  /// <summary>
	  /// Vtable slots follow 4 + 2 × field index: GuildID is field 0 at 4, NumGuildApplicants is
	  /// field 1 at 6, and the applicant vector is field 2 at 8.
	  /// </summary>
	  public long GuildID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
	  public short NumGuildApplicants { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
	  public GUILDMEMBER_APPLICANT GetGuildMemberApplicant(int j) { return GetGuildMemberApplicant(new GUILDMEMBER_APPLICANT(), j); }
	  /// <summary>
	  /// Returns null when the vector slot is absent; otherwise element j is found 4*j bytes into
	  /// the vector and followed through its relative offset.
	  /// </summary>
	  public GUILDMEMBER_APPLICANT GetGuildMemberApplicant(GUILDMEMBER_APPLICANT obj, int j) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
	  public int GuildMemberApplicantLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }

	  public static FlatBuffers.Offset<GS_GUILD_MEMBER_APPLYLIST_GET_ACK> CreateGS_GUILD_MEMBER_APPLYLIST_GET_ACK(FlatBuffers.FlatBufferBuilder builder,
	      long GuildID = 0,
	      short NumGuildApplicants = 0,
	      VectorOffset GuildMember_ApplicantOffset = default(VectorOffset)) {
	    // The applicant vector offset must already exist before StartObject, since the builder
	    // cannot build a vector while a table is open.
	    builder.StartObject(3);
	    AddGuildID(builder, GuildID);
	    AddGuildMemberApplicant(builder, GuildMember_ApplicantOffset);
	    AddNumGuildApplicants(builder, NumGuildApplicants);
	    return EndGS_GUILD_MEMBER_APPLYLIST_GET_ACK(builder);
	  }

	  public static void StartGS_GUILD_MEMBER_APPLYLIST_GET_ACK(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(3); }
	  public static void AddGuildID(FlatBuffers.FlatBufferBuilder builder, long GuildID) { builder.AddLong(0, GuildID, 0); }
	  public static void AddNumGuildApplicants(FlatBuffers.FlatBufferBuilder builder, short NumGuildApplicants) { builder.AddShort(1, NumGuildApplicants, 0); }
	  public static void AddGuildMemberApplicant(FlatBuffers.FlatBufferBuilder builder, VectorOffset GuildMemberApplicantOffset) { builder.AddOffset(2, GuildMemberApplicantOffset.Value, 0); }
	  /// <summary>
	  /// The builder writes back to front, so elements are pushed from last to first to keep
	  /// data[0] as element 0. StartVector reserves 4 bytes per offset with 4-byte alignment, and
	  /// an empty array yields a zero-length vector.
	  /// </summary>
	  public static VectorOffset CreateGuildMemberApplicantVector(FlatBuffers.FlatBufferBuilder builder, Offset<GUILDMEMBER_APPLICANT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
	  public static void StartGuildMemberApplicantVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
	  public static Offset<GS_GUILD_MEMBER_APPLYLIST_GET_ACK> EndGS_GUILD_MEMBER_APPLYLIST_GET_ACK(FlatBuffers.FlatBufferBuilder builder) {
	    int o = builder.EndObject();
	    return new Offset<GS_GUILD_MEMBER_APPLYLIST_GET_ACK>(o);
	  }
	  public static void FinishGS_GUILD_MEMBER_APPLYLIST_GET_ACKBuffer(FlatBuffers.FlatBufferBuilder builder, Offset<GS_GUILD_MEMBER_APPLYLIST_GET_ACK> offset) { builder.Finish(offset.Value); }
	};
}
