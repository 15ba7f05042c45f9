using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
	public sealed class GS_GUILD_LIST_REQ : FlatBuffers.Table {
	  public static GS_GUILD_LIST_REQ GetRootAsGS_GUILD_LIST_REQ(FlatBuffers.ByteBuffer _bb) { return GetRootAsGS_GUILD_LIST_REQ(_bb, new GS_GUILD_LIST_REQ()); }
	  public static GS_GUILD_LIST_REQ GetRootAsGS_GUILD_LIST_REQ(FlatBuffers.ByteBuffer _bb, GS_GUILD_LIST_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
	  public GS_GUILD_LIST_REQ __init(int _i, FlatBuffers.ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

	  public short CurPageNum { get { int o = __offset(4); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
	  public byte GetMasterName(int j) { int o = __offset(6); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
	  public int MasterNameLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
	#if ENABLE_SPAN_T
	  public Span<byte> GetMasterNameBytes() { return __vector_as_span(6); }
	#else
	  public System.ArraySegment<byte>? GetMasterNameBytes() { return __vector_as_arraysegment(6); }
	#endif
	  public byte GetGuildName(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
	  public int GuildNameLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
	#if ENABLE_SPAN_T
	  public Span<byte> GetGuildNameBytes() { return __vector_as_span(8); }
	#else
	  public System.ArraySegment<byte>? GetGuildNameBytes() { return __vector_as_arraysegment(8); }
	#endif
	  public sbyte IsSortLeagueRanking { get { int o = __offset(10); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
	  public sbyte IsOnlyRecruit { get { int o = __offset(12); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }

	  public static FlatBuffers.Offset<GS_GUILD_LIST_REQ> CreateGS_GUILD_LIST_REQ(FlatBuffers.FlatBufferBuilder builder,
	      short CurPageNum = 0,
	      VectorOffset MasterNameOffset = default(VectorOffset),
	      VectorOffset GuildNameOffset = default(VectorOffset),
	      sbyte IsSortLeagueRanking = 0,
	      sbyte IsOnlyRecruit = 0) {
	    builder.StartObject(5);
	    AddGuildName(builder, GuildNameOffset);
	    AddMasterName(builder, MasterNameOffset);
	    AddCurPageNum(builder, CurPageNum);
	    AddIsOnlyRecruit(builder, IsOnlyRecruit);
	    AddIsSortLeagueRanking(builder, IsSortLeagueRanking);
	    return EndGS_GUILD_LIST_REQ(builder);
	  }

	  public static void StartGS_GUILD_LIST_REQ(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(5); }
	  public static void AddCurPageNum(FlatBuffers.FlatBufferBuilder builder, short CurPageNum) { builder.AddShort(0, CurPageNum, 0); }
	  public static void AddMasterName(FlatBuffers.FlatBufferBuilder builder, VectorOffset MasterNameOffset) { builder.AddOffset(1, MasterNameOffset.Value, 0); }
	  public static VectorOffset CreateMasterNameVector(FlatBuffers.FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
	  public static void StartMasterNameVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
	  public static void AddGuildName(FlatBuffers.FlatBufferBuilder builder, VectorOffset GuildNameOffset) { builder.AddOffset(2, GuildNameOffset.Value, 0); }
	  public static VectorOffset CreateGuildNameVector(FlatBuffers.FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
	  public static void StartGuildNameVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
	  public static void AddIsSortLeagueRanking(FlatBuffers.FlatBufferBuilder builder, sbyte IsSortLeagueRanking) { builder.AddSbyte(3, IsSortLeagueRanking, 0); }
	  public static void AddIsOnlyRecruit(FlatBuffers.FlatBufferBuilder builder, sbyte IsOnlyRecruit) { builder.AddSbyte(4, IsOnlyRecruit, 0); }
	  public static Offset<GS_GUILD_LIST_REQ> EndGS_GUILD_LIST_REQ(FlatBuffers.FlatBufferBuilder builder) {
	    int o = builder.EndObject();
	    return new Offset<GS_GUILD_LIST_REQ>(o);
	  }
	  public static void FinishGS_GUILD_LIST_REQBuffer(FlatBuffers.FlatBufferBuilder builder, Offset<GS_GUILD_LIST_REQ> offset) { builder.Finish(offset.Value); }
	};
}
