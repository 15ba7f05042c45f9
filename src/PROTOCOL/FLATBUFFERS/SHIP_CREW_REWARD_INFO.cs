/*
 * Reads and writes a FlatBuffers table of five numeric fields: a ship ID, two 64-bit times and two
 * 32-bit counters. Each property finds its field through the vtable and yields 0 when the field is
 * absent, so a missing field and a stored zero read the same. To write, call
 * StartSHIP_CREW_REWARD_INFO, the Add methods and EndSHIP_CREW_REWARD_INFO on one builder, or make
 * the single CreateSHIP_CREW_REWARD_INFO call that does all three.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class SHIP_CREW_REWARD_INFO : Table {
  public static SHIP_CREW_REWARD_INFO GetRootAsSHIP_CREW_REWARD_INFO(ByteBuffer _bb) { return GetRootAsSHIP_CREW_REWARD_INFO(_bb, new SHIP_CREW_REWARD_INFO()); }
  public static SHIP_CREW_REWARD_INFO GetRootAsSHIP_CREW_REWARD_INFO(ByteBuffer _bb, SHIP_CREW_REWARD_INFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SHIP_CREW_REWARD_INFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long LastRewardTime { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long RewardTime { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// RewardCount sits in slot 3, so its vtable entry is at 4 + 2×3 = 10.
  /// </summary>
  public int RewardCount { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int UpgradePointByCrew { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<SHIP_CREW_REWARD_INFO> CreateSHIP_CREW_REWARD_INFO(FlatBufferBuilder builder,
      long ShipID = 0,
      long LastRewardTime = 0,
      long RewardTime = 0,
      int RewardCount = 0,
      int UpgradePointByCrew = 0) {
    // The count of five must cover slots 0 to 4, which are the slots the Add methods below use.
    builder.StartObject(5);
    SHIP_CREW_REWARD_INFO.AddRewardTime(builder, RewardTime);
    SHIP_CREW_REWARD_INFO.AddLastRewardTime(builder, LastRewardTime);
    SHIP_CREW_REWARD_INFO.AddShipID(builder, ShipID);
    SHIP_CREW_REWARD_INFO.AddUpgradePointByCrew(builder, UpgradePointByCrew);
    SHIP_CREW_REWARD_INFO.AddRewardCount(builder, RewardCount);
    return SHIP_CREW_REWARD_INFO.EndSHIP_CREW_REWARD_INFO(builder);
  }

  public static void StartSHIP_CREW_REWARD_INFO(FlatBufferBuilder builder) { builder.StartObject(5); }
  /// <summary>
  /// Each Add passes 0 as the default. Unless ForceDefaults is set, the builder omits a value equal
  /// to it, so zero fields take no space in the table.
  /// </summary>
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddLastRewardTime(FlatBufferBuilder builder, long LastRewardTime) { builder.AddLong(1, LastRewardTime, 0); }
  public static void AddRewardTime(FlatBufferBuilder builder, long RewardTime) { builder.AddLong(2, RewardTime, 0); }
  public static void AddRewardCount(FlatBufferBuilder builder, int RewardCount) { builder.AddInt(3, RewardCount, 0); }
  public static void AddUpgradePointByCrew(FlatBufferBuilder builder, int UpgradePointByCrew) { builder.AddInt(4, UpgradePointByCrew, 0); }
  /// <summary>
  /// EndObject writes the vtable and returns the table's offset, which a parent table or the
  /// builder's Finish call then takes.
  /// </summary>
  public static Offset<SHIP_CREW_REWARD_INFO> EndSHIP_CREW_REWARD_INFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SHIP_CREW_REWARD_INFO>(o);
  }
}


}
