/*
 * Reads and builds a five-field freight table: a long ShipID and four ints, FreightType,
 * FreightKind, CurLodage and MaxLodage. It has no vectors, so CreateSHIP_FREIGHT can be called
 * directly, or Start, the Add methods and End in sequence. Readers use GetRootAsSHIP_FREIGHT, and
 * absent fields read as 0.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class SHIP_FREIGHT : Table {
  public static SHIP_FREIGHT GetRootAsSHIP_FREIGHT(ByteBuffer _bb) { return GetRootAsSHIP_FREIGHT(_bb, new SHIP_FREIGHT()); }
  public static SHIP_FREIGHT GetRootAsSHIP_FREIGHT(ByteBuffer _bb, SHIP_FREIGHT obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SHIP_FREIGHT __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slot 0 is at vtable offset 4, and the remaining ints follow at 6, 8, 10 and 12.
  /// </summary>
  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int FreightType { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int FreightKind { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurLodage { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int MaxLodage { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<SHIP_FREIGHT> CreateSHIP_FREIGHT(FlatBufferBuilder builder,
      long ShipID = 0,
      int FreightType = 0,
      int FreightKind = 0,
      int CurLodage = 0,
      int MaxLodage = 0) {
    builder.StartObject(5);
    // The 8-byte ShipID is added before the four ints so alignment padding stays minimal.
    SHIP_FREIGHT.AddShipID(builder, ShipID);
    SHIP_FREIGHT.AddMaxLodage(builder, MaxLodage);
    SHIP_FREIGHT.AddCurLodage(builder, CurLodage);
    SHIP_FREIGHT.AddFreightKind(builder, FreightKind);
    SHIP_FREIGHT.AddFreightType(builder, FreightType);
    return SHIP_FREIGHT.EndSHIP_FREIGHT(builder);
  }

  public static void StartSHIP_FREIGHT(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddFreightType(FlatBufferBuilder builder, int FreightType) { builder.AddInt(1, FreightType, 0); }
  public static void AddFreightKind(FlatBufferBuilder builder, int FreightKind) { builder.AddInt(2, FreightKind, 0); }
  /// <summary>
  /// A CurLodage or MaxLodage of 0 equals the default and is not written, yet readers still see 0.
  /// </summary>
  public static void AddCurLodage(FlatBufferBuilder builder, int CurLodage) { builder.AddInt(3, CurLodage, 0); }
  public static void AddMaxLodage(FlatBufferBuilder builder, int MaxLodage) { builder.AddInt(4, MaxLodage, 0); }
  /// <summary>
  /// Returns the table's offset, which belongs to the same builder that StartSHIP_FREIGHT opened.
  /// </summary>
  public static Offset<SHIP_FREIGHT> EndSHIP_FREIGHT(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SHIP_FREIGHT>(o);
  }
};


}
