// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

/// <summary>
/// 현재 작전에서 수행중인 함선들
/// </summary>
public sealed class WORK_FIELD_RETURN : Table {
  public static WORK_FIELD_RETURN GetRootAsWORK_FIELD_RETURN(ByteBuffer _bb) { return GetRootAsWORK_FIELD_RETURN(_bb, new WORK_FIELD_RETURN()); }
  public static WORK_FIELD_RETURN GetRootAsWORK_FIELD_RETURN(ByteBuffer _bb, WORK_FIELD_RETURN obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Sets the table position and buffer and returns this, which lets GetRootAs reuse a
  /// caller-supplied instance.
  /// </summary>
  public WORK_FIELD_RETURN __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipGroupID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Read as a signed byte, so stored values range from -128 to 127; it reads as 0 when absent.
  /// </summary>
  public sbyte CommandType { get { int o = __offset(6); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public sbyte MoveType { get { int o = __offset(8); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  /// <summary>
  /// Cell coordinates are 2-byte signed values, covering -32768 to 32767.
  /// </summary>
  public short StartCellX { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short StartCellY { get { int o = __offset(12); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short EndCellX { get { int o = __offset(14); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short EndCellY { get { int o = __offset(16); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public long StartTime { get { int o = __offset(18); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long CompleteTime { get { int o = __offset(20); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Value1 to Value4 sit in slots 9 to 12, at vtable offsets 22 to 28, and each defaults to 0.
  /// </summary>
  public long Value1 { get { int o = __offset(22); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Value2 { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Value3 { get { int o = __offset(26); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Value4 { get { int o = __offset(28); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  /// <summary>
  /// Thirteen slots. Any argument left at 0 is not stored and reads back as 0, so a reader cannot
  /// tell zero from absent.
  /// </summary>
  public static Offset<WORK_FIELD_RETURN> CreateWORK_FIELD_RETURN(FlatBufferBuilder builder,
      long ShipGroupID = 0,
      sbyte CommandType = 0,
      sbyte MoveType = 0,
      short StartCellX = 0,
      short StartCellY = 0,
      short EndCellX = 0,
      short EndCellY = 0,
      long StartTime = 0,
      long CompleteTime = 0,
      long Value1 = 0,
      long Value2 = 0,
      long Value3 = 0,
      long Value4 = 0) {
    // Adds go from the widest type to the narrowest: the seven longs in reverse slot order, then
    // the four shorts, then the two sbytes, so each value is aligned with little padding.
    builder.StartObject(13);
    WORK_FIELD_RETURN.AddValue4(builder, Value4);
    WORK_FIELD_RETURN.AddValue3(builder, Value3);
    WORK_FIELD_RETURN.AddValue2(builder, Value2);
    WORK_FIELD_RETURN.AddValue1(builder, Value1);
    WORK_FIELD_RETURN.AddCompleteTime(builder, CompleteTime);
    WORK_FIELD_RETURN.AddStartTime(builder, StartTime);
    WORK_FIELD_RETURN.AddShipGroupID(builder, ShipGroupID);
    WORK_FIELD_RETURN.AddEndCellY(builder, EndCellY);
    WORK_FIELD_RETURN.AddEndCellX(builder, EndCellX);
    WORK_FIELD_RETURN.AddStartCellY(builder, StartCellY);
    WORK_FIELD_RETURN.AddStartCellX(builder, StartCellX);
    WORK_FIELD_RETURN.AddMoveType(builder, MoveType);
    WORK_FIELD_RETURN.AddCommandType(builder, CommandType);
    return WORK_FIELD_RETURN.EndWORK_FIELD_RETURN(builder);
  }

  /// <summary>
  /// Manual building starts here. Call the Add methods for the wanted slots, then
  /// EndWORK_FIELD_RETURN, without starting another table or vector in between.
  /// </summary>
  public static void StartWORK_FIELD_RETURN(FlatBufferBuilder builder) { builder.StartObject(13); }
  public static void AddShipGroupID(FlatBufferBuilder builder, long ShipGroupID) { builder.AddLong(0, ShipGroupID, 0); }
  /// <summary>
  /// AddSbyte skips the write when CommandType is 0, matching the getter's default.
  /// </summary>
  public static void AddCommandType(FlatBufferBuilder builder, sbyte CommandType) { builder.AddSbyte(1, CommandType, 0); }
  public static void AddMoveType(FlatBufferBuilder builder, sbyte MoveType) { builder.AddSbyte(2, MoveType, 0); }
  /// <summary>
  /// Slots 3 to 6 take the start and end cell shorts, which are read back at vtable offsets 10 to
  /// 16.
  /// </summary>
  public static void AddStartCellX(FlatBufferBuilder builder, short StartCellX) { builder.AddShort(3, StartCellX, 0); }
  public static void AddStartCellY(FlatBufferBuilder builder, short StartCellY) { builder.AddShort(4, StartCellY, 0); }
  public static void AddEndCellX(FlatBufferBuilder builder, short EndCellX) { builder.AddShort(5, EndCellX, 0); }
  public static void AddEndCellY(FlatBufferBuilder builder, short EndCellY) { builder.AddShort(6, EndCellY, 0); }
  /// <summary>
  /// StartTime and CompleteTime are longs in slots 7 and 8; a value of 0 is not stored.
  /// </summary>
  public static void AddStartTime(FlatBufferBuilder builder, long StartTime) { builder.AddLong(7, StartTime, 0); }
  public static void AddCompleteTime(FlatBufferBuilder builder, long CompleteTime) { builder.AddLong(8, CompleteTime, 0); }
  public static void AddValue1(FlatBufferBuilder builder, long Value1) { builder.AddLong(9, Value1, 0); }
  public static void AddValue2(FlatBufferBuilder builder, long Value2) { builder.AddLong(10, Value2, 0); }
  public static void AddValue3(FlatBufferBuilder builder, long Value3) { builder.AddLong(11, Value3, 0); }
  public static void AddValue4(FlatBufferBuilder builder, long Value4) { builder.AddLong(12, Value4, 0); }
  /// <summary>
  /// Closes the open table, writing its vtable, and returns its offset; that offset can then be
  /// passed to the builder's Finish or stored in a parent table.
  /// </summary>
  public static Offset<WORK_FIELD_RETURN> EndWORK_FIELD_RETURN(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<WORK_FIELD_RETURN>(o);
  }
};


}
