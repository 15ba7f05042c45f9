/*
 * Reads and writes a FlatBuffers table that pairs a ShipID (long) with a Tier (int).
 * GetRootAsFIGUREHEAD_INFO locates a root table. CreateFIGUREHEAD_INFO, or StartFIGUREHEAD_INFO,
 * AddShipID, AddTier and EndFIGUREHEAD_INFO, build one.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class FIGUREHEAD_INFO : Table {
  public static FIGUREHEAD_INFO GetRootAsFIGUREHEAD_INFO(ByteBuffer _bb) { return GetRootAsFIGUREHEAD_INFO(_bb, new FIGUREHEAD_INFO()); }
  public static FIGUREHEAD_INFO GetRootAsFIGUREHEAD_INFO(ByteBuffer _bb, FIGUREHEAD_INFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public FIGUREHEAD_INFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Tier sits in slot 1, at vtable entry 6. A Tier of 0 is left out by the builder's default
  /// handling and reads back as 0 from the fallback.
  /// </summary>
  public int Tier { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<FIGUREHEAD_INFO> CreateFIGUREHEAD_INFO(FlatBufferBuilder builder,
      long ShipID = 0,
      int Tier = 0) {
    builder.StartObject(2);
    // The long goes in before the int so that it lands 8-byte aligned with little padding.
    FIGUREHEAD_INFO.AddShipID(builder, ShipID);
    FIGUREHEAD_INFO.AddTier(builder, Tier);
    return FIGUREHEAD_INFO.EndFIGUREHEAD_INFO(builder);
  }

  public static void StartFIGUREHEAD_INFO(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddTier(FlatBufferBuilder builder, int Tier) { builder.AddInt(1, Tier, 0); }
  public static Offset<FIGUREHEAD_INFO> EndFIGUREHEAD_INFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<FIGUREHEAD_INFO>(o);
  }
};


}
