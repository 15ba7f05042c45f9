/*
 * Reads and writes a three-field FlatBuffers table: an int Result, a long LogID and a vector of
 * GUILD_LOG tables. Readers open a received buffer with GetRootAs and read each field from its
 * vtable slot, where an absent field yields 0 or null. Writers build every GUILD_LOG first and
 * pack their offsets with CreateLogListVector. They then call Create, or Start, the Add calls and
 * End, and finally Finish so the root offset sits at the buffer start.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
	public sealed class GS_GUILD_LOG_GET_ACK : FlatBuffers.Table {
	  public static GS_GUILD_LOG_GET_ACK GetRootAsGS_GUILD_LOG_GET_ACK(FlatBuffers.ByteBuffer _bb) { return GetRootAsGS_GUILD_LOG_GET_ACK(_bb, new GS_GUILD_LOG_GET_ACK()); }
	  /// <summary>
	  /// The four bytes at Position hold the root table's offset relative to Position, so adding
	  /// Position gives the table's absolute start.
	  /// </summary>
	  public static GS_GUILD_LOG_GET_ACK GetRootAsGS_GUILD_LOG_GET_ACK(FlatBuffers.ByteBuffer _bb, GS_GUILD_LOG_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
	  public GS_GUILD_LOG_GET_ACK __init(int _i, FlatBuffers.ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

	  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
	  public long LogID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
	  public GUILD_LOG GetLogList(int j) { return GetLogList(new GUILD_LOG(), j); }
	  /// <summary>
	  /// Each vector slot is a 4-byte relative offset, so element j sits at j*4 and __indirect
	  /// follows it to the GUILD_LOG table. The caller's obj is re-pointed and returned, so reusing
	  /// one instance avoids an allocation per element; j is expected to stay below LogListLength.
	  /// </summary>
	  public GUILD_LOG GetLogList(GUILD_LOG obj, int j) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
	  public int LogListLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }

	  public static FlatBuffers.Offset<GS_GUILD_LOG_GET_ACK> CreateGS_GUILD_LOG_GET_ACK(FlatBuffers.FlatBufferBuilder builder,
	      int Result = 0,
	      long LogID = 0,
	      VectorOffset LogListOffset = default(VectorOffset)) {
	    builder.StartObject(3);
	    AddLogID(builder, LogID);
	    AddLogList(builder, LogListOffset);
	    AddResult(builder, Result);
	    return EndGS_GUILD_LOG_GET_ACK(builder);
	  }

	  public static void StartGS_GUILD_LOG_GET_ACK(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(3); }
	  public static void AddResult(FlatBuffers.FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
	  public static void AddLogID(FlatBuffers.FlatBufferBuilder builder, long LogID) { builder.AddLong(1, LogID, 0); }
	  public static void AddLogList(FlatBuffers.FlatBufferBuilder builder, VectorOffset LogListOffset) { builder.AddOffset(2, LogListOffset.Value, 0); }
	  public static VectorOffset CreateLogListVector(FlatBuffers.FlatBufferBuilder builder, Offset<GUILD_LOG>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
	  public static void StartLogListVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
	  public static Offset<GS_GUILD_LOG_GET_ACK> EndGS_GUILD_LOG_GET_ACK(FlatBuffers.FlatBufferBuilder builder) {
	    int o = builder.EndObject();
	    return new Offset<GS_GUILD_LOG_GET_ACK>(o);
	  }
	  public static void FinishGS_GUILD_LOG_GET_ACKBuffer(FlatBuffers.FlatBufferBuilder builder, Offset<GS_GUILD_LOG_GET_ACK> offset) { builder.Finish(offset.Value); }
	};
}
