/*
 * Reads and writes a flat FlatBuffers table of twelve scalar fields: longs, ints, a short and an
 * sbyte. No field holds a vector or a nested table. GetRoot binds an instance to the buffer, and
 * each getter reads its slot or returns 0 when that slot was not written. Writers call Create, or
 * Start, the Add calls and End, then Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_WORK_REWARD_STANDBY_COMPLETE_NFY : Table {
  public static GS_WORK_REWARD_STANDBY_COMPLETE_NFY GetRootAsGS_WORK_REWARD_STANDBY_COMPLETE_NFY(ByteBuffer _bb) { return GetRootAsGS_WORK_REWARD_STANDBY_COMPLETE_NFY(_bb, new GS_WORK_REWARD_STANDBY_COMPLETE_NFY()); }
  public static GS_WORK_REWARD_STANDBY_COMPLETE_NFY GetRootAsGS_WORK_REWARD_STANDBY_COMPLETE_NFY(ByteBuffer _bb, GS_WORK_REWARD_STANDBY_COMPLETE_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_WORK_REWARD_STANDBY_COMPLETE_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long IDX { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long TargetIDX { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// CommandType takes a single byte in slot 2 at vtable offset 8, so its range is -128 to 127.
  /// </summary>
  public sbyte CommandType { get { int o = __offset(8); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public int Kind { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int Num { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int SkillKind { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int TotalExp { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short CurLevel { get { int o = __offset(18); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int GoldCur { get { int o = __offset(20); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Slot 9 maps to vtable offset 4 + 2 × 9 = 22; each getter's offset follows this rule, from 4
  /// for IDX to 26 for Value2.
  /// </summary>
  public long ProductionStartTime { get { int o = __offset(22); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Value1 { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Value2 { get { int o = __offset(26); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  /// <summary>
  /// The parameters Target_IDX and Gold_Cur feed the TargetIDX and GoldCur fields; every parameter
  /// defaults to 0, which leaves its field unwritten.
  /// </summary>
  public static Offset<GS_WORK_REWARD_STANDBY_COMPLETE_NFY> CreateGS_WORK_REWARD_STANDBY_COMPLETE_NFY(FlatBufferBuilder builder,
      long IDX = 0,
      long Target_IDX = 0,
      sbyte CommandType = 0,
      int Kind = 0,
      int Num = 0,
      int SkillKind = 0,
      int TotalExp = 0,
      short CurLevel = 0,
      int Gold_Cur = 0,
      long ProductionStartTime = 0,
      long Value1 = 0,
      long Value2 = 0) {
    // Fields are added by size, five longs, then five ints, the short and the sbyte last, so
    // alignment padding stays small; the order sets layout only, and each value still lands in its
    // own slot.
    builder.StartObject(12);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddValue2(builder, Value2);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddValue1(builder, Value1);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddProductionStartTime(builder, ProductionStartTime);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddTargetIDX(builder, Target_IDX);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddIDX(builder, IDX);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddGoldCur(builder, Gold_Cur);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddTotalExp(builder, TotalExp);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddSkillKind(builder, SkillKind);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddNum(builder, Num);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddKind(builder, Kind);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddCurLevel(builder, CurLevel);
    GS_WORK_REWARD_STANDBY_COMPLETE_NFY.AddCommandType(builder, CommandType);
    return GS_WORK_REWARD_STANDBY_COMPLETE_NFY.EndGS_WORK_REWARD_STANDBY_COMPLETE_NFY(builder);
  }

  /// <summary>
  /// Between Start and End, fields may be added in any order, but each slot should be added once
  /// and must lie from 0 to 11, the count given to StartObject.
  /// </summary>
  public static void StartGS_WORK_REWARD_STANDBY_COMPLETE_NFY(FlatBufferBuilder builder) { builder.StartObject(12); }
  public static void AddIDX(FlatBufferBuilder builder, long IDX) { builder.AddLong(0, IDX, 0); }
  public static void AddTargetIDX(FlatBufferBuilder builder, long TargetIDX) { builder.AddLong(1, TargetIDX, 0); }
  public static void AddCommandType(FlatBufferBuilder builder, sbyte CommandType) { builder.AddSbyte(2, CommandType, 0); }
  public static void AddKind(FlatBufferBuilder builder, int Kind) { builder.AddInt(3, Kind, 0); }
  public static void AddNum(FlatBufferBuilder builder, int Num) { builder.AddInt(4, Num, 0); }
  public static void AddSkillKind(FlatBufferBuilder builder, int SkillKind) { builder.AddInt(5, SkillKind, 0); }
  public static void AddTotalExp(FlatBufferBuilder builder, int TotalExp) { builder.AddInt(6, TotalExp, 0); }
  public static void AddCurLevel(FlatBufferBuilder builder, short CurLevel) { builder.AddShort(7, CurLevel, 0); }
  public static void AddGoldCur(FlatBufferBuilder builder, int GoldCur) { builder.AddInt(8, GoldCur, 0); }
  public static void AddProductionStartTime(FlatBufferBuilder builder, long ProductionStartTime) { builder.AddLong(9, ProductionStartTime, 0); }
  public static void AddValue1(FlatBufferBuilder builder, long Value1) { builder.AddLong(10, Value1, 0); }
  public static void AddValue2(FlatBufferBuilder builder, long Value2) { builder.AddLong(11, Value2, 0); }
  public static Offset<GS_WORK_REWARD_STANDBY_COMPLETE_NFY> EndGS_WORK_REWARD_STANDBY_COMPLETE_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_WORK_REWARD_STANDBY_COMPLETE_NFY>(o);
  }
  /// <summary>
  /// Finish writes the root offset that GetRoot reads back from the buffer's position.
  /// </summary>
  public static void FinishGS_WORK_REWARD_STANDBY_COMPLETE_NFYBuffer(FlatBufferBuilder builder, Offset<GS_WORK_REWARD_STANDBY_COMPLETE_NFY> offset) { builder.Finish(offset.Value); }
};


}
