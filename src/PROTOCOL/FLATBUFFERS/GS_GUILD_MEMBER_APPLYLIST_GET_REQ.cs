/*
 * Reads and writes a one-field FlatBuffers table holding only a long GuildID. Create runs Start,
 * AddGuildID and End in one call, and the result still needs Finish before the buffer can be read
 * back with GetRootAs.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
	public sealed class GS_GUILD_MEMBER_APPLYLIST_GET_REQ : FlatBuffers.Table {
	  public static GS_GUILD_MEMBER_APPLYLIST_GET_REQ GetRootAsGS_GUILD_MEMBER_APPLYLIST_GET_REQ(FlatBuffers.ByteBuffer _bb) { return GetRootAsGS_GUILD_MEMBER_APPLYLIST_GET_REQ(_bb, new GS_GUILD_MEMBER_APPLYLIST_GET_REQ()); }
	  public static GS_GUILD_MEMBER_APPLYLIST_GET_REQ GetRootAsGS_GUILD_MEMBER_APPLYLIST_GET_REQ(FlatBuffers.ByteBuffer _bb, GS_GUILD_MEMBER_APPLYLIST_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
	  public GS_GUILD_MEMBER_APPLYLIST_GET_REQ __init(int _i, FlatBuffers.ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

	  /// <summary>
	  /// Returns 0 when slot 4 is missing from the vtable. That also happens when GuildID was 0 at
	  /// write time, since AddLong skips values equal to its default.
	  /// </summary>
	  public long GuildID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

	  public static FlatBuffers.Offset<GS_GUILD_MEMBER_APPLYLIST_GET_REQ> CreateGS_GUILD_MEMBER_APPLYLIST_GET_REQ(FlatBuffers.FlatBufferBuilder builder,
	      long GuildID = 0) {
	    builder.StartObject(1);
	    AddGuildID(builder, GuildID);
	    return EndGS_GUILD_MEMBER_APPLYLIST_GET_REQ(builder);
	  }

	  public static void StartGS_GUILD_MEMBER_APPLYLIST_GET_REQ(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(1); }
	  public static void AddGuildID(FlatBuffers.FlatBufferBuilder builder, long GuildID) { builder.AddLong(0, GuildID, 0); }
	  /// <summary>
	  /// EndObject writes the vtable and returns the table's offset, which is wrapped in a typed
	  /// Offset so it matches the parameter type of FinishGS_GUILD_MEMBER_APPLYLIST_GET_REQBuffer.
	  /// </summary>
	  public static Offset<GS_GUILD_MEMBER_APPLYLIST_GET_REQ> EndGS_GUILD_MEMBER_APPLYLIST_GET_REQ(FlatBuffers.FlatBufferBuilder builder) {
	    int o = builder.EndObject();
	    return new Offset<GS_GUILD_MEMBER_APPLYLIST_GET_REQ>(o);
	  }
	  public static void FinishGS_GUILD_MEMBER_APPLYLIST_GET_REQBuffer(FlatBuffers.FlatBufferBuilder builder, Offset<GS_GUILD_MEMBER_APPLYLIST_GET_REQ> offset) { builder.Finish(offset.Value); }
	};
}
