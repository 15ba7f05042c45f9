/*
 * Reads and writes a request that carries a user ID, and an acknowledgement that carries an int
 * result, a 64-bit NextDurationTime, a vector of VECTOR2 tables and an int PositionCount. To build
 * the acknowledgement, each VECTOR2 is created first. Their offsets are then packed either with
 * CreatePositionVector, or with StartPositionVector followed by adding offsets and ending the
 * vector. Only then is the table started. Readers use PositionLength to bound GetPosition.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_VETERAN_LIST_ACK : Table {
  public static GS_VETERAN_LIST_ACK GetRootAsGS_VETERAN_LIST_ACK(ByteBuffer _bb) { return GetRootAsGS_VETERAN_LIST_ACK(_bb, new GS_VETERAN_LIST_ACK()); }
  public static GS_VETERAN_LIST_ACK GetRootAsGS_VETERAN_LIST_ACK(ByteBuffer _bb, GS_VETERAN_LIST_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_VETERAN_LIST_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long NextDurationTime { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public VECTOR2 GetPosition(int j) { return GetPosition(new VECTOR2(), j); }
  /// <summary>
  /// __vector gives the start of the vector's elements, each a 4-byte offset, so element j sits j*4
  /// bytes past that start. For j = 2 that is 8 bytes in, and __indirect then follows that offset
  /// to the VECTOR2. j must be from 0 to PositionLength - 1.
  /// </summary>
  public VECTOR2 GetPosition(VECTOR2 obj, int j) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : (VECTOR2)null; }
  /// <summary>
  /// Reads the element count stored just before the vector's data. An absent vector gives 0.
  /// </summary>
  public int PositionLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// PositionCount is its own int field in slot 3, written by AddPositionCount. This code does not
  /// derive it from the vector's length.
  /// </summary>
  public int PositionCount { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_VETERAN_LIST_ACK> CreateGS_VETERAN_LIST_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long NextDurationTime = 0,
      VectorOffset PositionOffset = default(VectorOffset),
      int PositionCount = 0) {
    builder.StartObject(4);
    GS_VETERAN_LIST_ACK.AddNextDurationTime(builder, NextDurationTime);
    GS_VETERAN_LIST_ACK.AddPositionCount(builder, PositionCount);
    GS_VETERAN_LIST_ACK.AddPosition(builder, PositionOffset);
    GS_VETERAN_LIST_ACK.AddResult(builder, Result);
    return GS_VETERAN_LIST_ACK.EndGS_VETERAN_LIST_ACK(builder);
  }

  public static void StartGS_VETERAN_LIST_ACK(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddNextDurationTime(FlatBufferBuilder builder, long NextDurationTime) { builder.AddLong(1, NextDurationTime, 0); }
  public static void AddPosition(FlatBufferBuilder builder, VectorOffset PositionOffset) { builder.AddOffset(2, PositionOffset.Value, 0); }
  /// <summary>
  /// StartVector takes an element size of 4, the count and an alignment of 4. The builder writes
  /// back to front, so adding from the last element down leaves data[0] first. With three offsets
  /// it adds data[2], then data[1], then data[0].
  /// </summary>
  public static VectorOffset CreatePositionVector(FlatBufferBuilder builder, Offset<VECTOR2>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// After this call the caller adds exactly numElems offsets in reverse order, then calls
  /// EndVector on the builder before starting the table.
  /// </summary>
  public static void StartPositionVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddPositionCount(FlatBufferBuilder builder, int PositionCount) { builder.AddInt(3, PositionCount, 0); }
  public static Offset<GS_VETERAN_LIST_ACK> EndGS_VETERAN_LIST_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_VETERAN_LIST_ACK>(o);
  }
  public static void FinishGS_VETERAN_LIST_ACKBuffer(FlatBufferBuilder builder, Offset<GS_VETERAN_LIST_ACK> offset) { builder.Finish(offset.Value); }
};

public sealed class GS_VETERAN_LIST_REQ : Table {
  public static GS_VETERAN_LIST_REQ GetRootAsGS_VETERAN_LIST_REQ(ByteBuffer _bb) { return GetRootAsGS_VETERAN_LIST_REQ(_bb, new GS_VETERAN_LIST_REQ()); }
  public static GS_VETERAN_LIST_REQ GetRootAsGS_VETERAN_LIST_REQ(ByteBuffer _bb, GS_VETERAN_LIST_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_VETERAN_LIST_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_VETERAN_LIST_REQ> CreateGS_VETERAN_LIST_REQ(FlatBufferBuilder builder,
      long UserID = 0) {
    builder.StartObject(1);
    GS_VETERAN_LIST_REQ.AddUserID(builder, UserID);
    return GS_VETERAN_LIST_REQ.EndGS_VETERAN_LIST_REQ(builder);
  }

  public static void StartGS_VETERAN_LIST_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  public static Offset<GS_VETERAN_LIST_REQ> EndGS_VETERAN_LIST_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_VETERAN_LIST_REQ>(o);
  }
  public static void FinishGS_VETERAN_LIST_REQBuffer(FlatBufferBuilder builder, Offset<GS_VETERAN_LIST_REQ> offset) { builder.Finish(offset.Value); }
};
}
