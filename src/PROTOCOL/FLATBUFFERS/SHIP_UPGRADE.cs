/*
 * Reads and builds a three-field table of a long ShipID and two ints, UpgradeKind and
 * UpgradeLevel, with no vectors. Writers call CreateSHIP_UPGRADE or Start, the Add methods and
 * End, and readers use GetRootAsSHIP_UPGRADE and get 0 for absent fields.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class SHIP_UPGRADE : Table {
  public static SHIP_UPGRADE GetRootAsSHIP_UPGRADE(ByteBuffer _bb) { return GetRootAsSHIP_UPGRADE(_bb, new SHIP_UPGRADE()); }
  public static SHIP_UPGRADE GetRootAsSHIP_UPGRADE(ByteBuffer _bb, SHIP_UPGRADE obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SHIP_UPGRADE __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int UpgradeKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int UpgradeLevel { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<SHIP_UPGRADE> CreateSHIP_UPGRADE(FlatBufferBuilder builder,
      long ShipID = 0,
      int UpgradeKind = 0,
      int UpgradeLevel = 0) {
    builder.StartObject(3);
    // The long is added before the ints so the 8-byte value is aligned with minimal padding.
    SHIP_UPGRADE.AddShipID(builder, ShipID);
    SHIP_UPGRADE.AddUpgradeLevel(builder, UpgradeLevel);
    SHIP_UPGRADE.AddUpgradeKind(builder, UpgradeKind);
    return SHIP_UPGRADE.EndSHIP_UPGRADE(builder);
  }

  public static void StartSHIP_UPGRADE(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddUpgradeKind(FlatBufferBuilder builder, int UpgradeKind) { builder.AddInt(1, UpgradeKind, 0); }
  /// <summary>
  /// Slot 2 maps to vtable offset 8 (4 + 2 × 2), which is where UpgradeLevel reads. A level of 0 is
  /// not stored.
  /// </summary>
  public static void AddUpgradeLevel(FlatBufferBuilder builder, int UpgradeLevel) { builder.AddInt(2, UpgradeLevel, 0); }
  public static Offset<SHIP_UPGRADE> EndSHIP_UPGRADE(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SHIP_UPGRADE>(o);
  }
};


}
