/*
 * Reads and writes a FlatBuffers table of eight numeric fields: three 64-bit IDs, a 16-bit type,
 * two 32-bit values and two more 64-bit values. Reading starts from GetRootAsWORK_REWARD_STANDBY
 * on a finished buffer, or from __init with a position a parent table already resolved. Each
 * property then reads its field at bb_pos plus its vtable entry and defaults to 0. Building calls
 * StartWORK_REWARD_STANDBY, the Add methods in any order, then EndWORK_REWARD_STANDBY, or
 * CreateWORK_REWARD_STANDBY for all of it.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class WORK_REWARD_STANDBY : Table {
  public static WORK_REWARD_STANDBY GetRootAsWORK_REWARD_STANDBY(ByteBuffer _bb) { return GetRootAsWORK_REWARD_STANDBY(_bb, new WORK_REWARD_STANDBY()); }
  public static WORK_REWARD_STANDBY GetRootAsWORK_REWARD_STANDBY(ByteBuffer _bb, WORK_REWARD_STANDBY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Points this accessor at a table and returns it. Calling it again moves the same instance to
  /// another table.
  /// </summary>
  public WORK_REWARD_STANDBY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long WorkID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long BuildID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long ShipID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// WorkType is a short in slot 3, at vtable offset 10. The Create method adds it last, so the
  /// two-byte value follows the four- and eight-byte ones.
  /// </summary>
  public short WorkType { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int WorkKind { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int WorkCount { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long Value1 { get { int o = __offset(16); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Value2 { get { int o = __offset(18); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<WORK_REWARD_STANDBY> CreateWORK_REWARD_STANDBY(FlatBufferBuilder builder,
      long WorkID = 0,
      long BuildID = 0,
      long ShipID = 0,
      short WorkType = 0,
      int WorkKind = 0,
      int WorkCount = 0,
      long Value1 = 0,
      long Value2 = 0) {
    // The eight slots, 0 to 7, match the Add methods. Every field is a scalar, so no child object
    // has to be built first.
    builder.StartObject(8);
    WORK_REWARD_STANDBY.AddValue2(builder, Value2);
    WORK_REWARD_STANDBY.AddValue1(builder, Value1);
    WORK_REWARD_STANDBY.AddShipID(builder, ShipID);
    WORK_REWARD_STANDBY.AddBuildID(builder, BuildID);
    WORK_REWARD_STANDBY.AddWorkID(builder, WorkID);
    WORK_REWARD_STANDBY.AddWorkCount(builder, WorkCount);
    WORK_REWARD_STANDBY.AddWorkKind(builder, WorkKind);
    WORK_REWARD_STANDBY.AddWorkType(builder, WorkType);
    return WORK_REWARD_STANDBY.EndWORK_REWARD_STANDBY(builder);
  }

  public static void StartWORK_REWARD_STANDBY(FlatBufferBuilder builder) { builder.StartObject(8); }
  public static void AddWorkID(FlatBufferBuilder builder, long WorkID) { builder.AddLong(0, WorkID, 0); }
  public static void AddBuildID(FlatBufferBuilder builder, long BuildID) { builder.AddLong(1, BuildID, 0); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(2, ShipID, 0); }
  public static void AddWorkType(FlatBufferBuilder builder, short WorkType) { builder.AddShort(3, WorkType, 0); }
  public static void AddWorkKind(FlatBufferBuilder builder, int WorkKind) { builder.AddInt(4, WorkKind, 0); }
  public static void AddWorkCount(FlatBufferBuilder builder, int WorkCount) { builder.AddInt(5, WorkCount, 0); }
  public static void AddValue1(FlatBufferBuilder builder, long Value1) { builder.AddLong(6, Value1, 0); }
  public static void AddValue2(FlatBufferBuilder builder, long Value2) { builder.AddLong(7, Value2, 0); }
  public static Offset<WORK_REWARD_STANDBY> EndWORK_REWARD_STANDBY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<WORK_REWARD_STANDBY>(o);
  }
}


}
