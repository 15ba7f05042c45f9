// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

/// <summary>
/// 수리 완료된 함선들
/// </summary>
public sealed class SHIP_REPAIR : Table {
  public static SHIP_REPAIR GetRootAsSHIP_REPAIR(ByteBuffer _bb) { return GetRootAsSHIP_REPAIR(_bb, new SHIP_REPAIR()); }
  /// <summary>
  /// The supplied obj is rebound and returned, so callers can reuse one accessor while walking many
  /// messages.
  /// </summary>
  public static SHIP_REPAIR GetRootAsSHIP_REPAIR(ByteBuffer _bb, SHIP_REPAIR obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SHIP_REPAIR __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Slot 1 sits at vtable offset 6. It returns 0 when the field is absent, which also happens when
  /// 0 was written without forced defaults.
  /// </summary>
  public int RepairValue { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<SHIP_REPAIR> CreateSHIP_REPAIR(FlatBufferBuilder builder,
      long ShipID = 0,
      int RepairValue = 0) {
    // The 8-byte ShipID is added before the 4-byte RepairValue, largest first, to keep padding
    // down.
    builder.StartObject(2);
    SHIP_REPAIR.AddShipID(builder, ShipID);
    SHIP_REPAIR.AddRepairValue(builder, RepairValue);
    return SHIP_REPAIR.EndSHIP_REPAIR(builder);
  }

  public static void StartSHIP_REPAIR(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddRepairValue(FlatBufferBuilder builder, int RepairValue) { builder.AddInt(1, RepairValue, 0); }
  /// <summary>
  /// EndObject writes the vtable and returns the table's offset, wrapped here as a typed handle for
  /// a parent table or for finishing the buffer.
  /// </summary>
  public static Offset<SHIP_REPAIR> EndSHIP_REPAIR(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SHIP_REPAIR>(o);
  }
};


}
