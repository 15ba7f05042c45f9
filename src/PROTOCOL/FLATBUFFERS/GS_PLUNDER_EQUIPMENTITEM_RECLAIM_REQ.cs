/*
 * Builds and reads a FlatBuffers table holding four 64-bit IDs for a plunder equipment reclaim
 * request. Readers bind to a received buffer through a GetRoot method and then read each field,
 * which returns zero when the field is absent. Writers either call Create once, or call Start, the
 * Add methods, End and then Finish, in that order.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ : Table {
  public static GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ GetRootAsGS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ(ByteBuffer _bb) { return GetRootAsGS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ(_bb, new GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ()); }
  /// <summary>
  /// The int stored at the buffer's current position is the root table's offset relative to that
  /// position, so adding them gives the table start.
  /// </summary>
  public static GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ GetRootAsGS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ(ByteBuffer _bb, GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable offsets 4, 6, 8 and 10 map to field indices 0 to 3, matching the indices passed to the
  /// Add methods.
  /// </summary>
  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long TargetUserID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long DeleteWorkID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long EquipID { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ> CreateGS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ(FlatBufferBuilder builder,
      long UserID = 0,
      long TargetUserID = 0,
      long DeleteWorkID = 0,
      long EquipID = 0) {
    // Add calls may come in any order between StartObject and EndObject, because each field's
    // index, not its call order, decides its slot.
    builder.StartObject(4);
    GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ.AddEquipID(builder, EquipID);
    GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ.AddDeleteWorkID(builder, DeleteWorkID);
    GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ.AddTargetUserID(builder, TargetUserID);
    GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ.AddUserID(builder, UserID);
    return GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ.EndGS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ(builder);
  }

  public static void StartGS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ(FlatBufferBuilder builder) { builder.StartObject(4); }
  /// <summary>
  /// With the default of 0, AddLong normally skips storing a zero, and the reader then yields 0
  /// from its fallback.
  /// </summary>
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  public static void AddTargetUserID(FlatBufferBuilder builder, long TargetUserID) { builder.AddLong(1, TargetUserID, 0); }
  public static void AddDeleteWorkID(FlatBufferBuilder builder, long DeleteWorkID) { builder.AddLong(2, DeleteWorkID, 0); }
  public static void AddEquipID(FlatBufferBuilder builder, long EquipID) { builder.AddLong(3, EquipID, 0); }
  public static Offset<GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ> EndGS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ>(o);
  }
  /// <summary>
  /// Finish writes the root offset that GetRoot later reads back.
  /// </summary>
  public static void FinishGS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQBuffer(FlatBufferBuilder builder, Offset<GS_PLUNDER_EQUIPMENTITEM_RECLAIM_REQ> offset) { builder.Finish(offset.Value); }
};


}
