// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_TRADE_ITEM_GET_REQ : Table {
  public static GS_TRADE_ITEM_GET_REQ GetRootAsGS_TRADE_ITEM_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_TRADE_ITEM_GET_REQ(_bb, new GS_TRADE_ITEM_GET_REQ()); }
  public static GS_TRADE_ITEM_GET_REQ GetRootAsGS_TRADE_ITEM_GET_REQ(ByteBuffer _bb, GS_TRADE_ITEM_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_TRADE_ITEM_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Here CityKind is slot 0 at vtable offset 4 and ShipGroupID is slot 1 at offset 6. That is the
  /// reverse of GS_TRADE_ITEM_BUY_REQ, so buffers of the two tables cannot be read with each
  /// other's accessors.
  /// </summary>
  public int CityKind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long ShipGroupID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_TRADE_ITEM_GET_REQ> CreateGS_TRADE_ITEM_GET_REQ(FlatBufferBuilder builder,
      int CityKind = 0,
      long ShipGroupID = 0) {
    // The long is added before the int to limit padding. The call order does not change the slot
    // each field lands in.
    builder.StartObject(2);
    GS_TRADE_ITEM_GET_REQ.AddShipGroupID(builder, ShipGroupID);
    GS_TRADE_ITEM_GET_REQ.AddCityKind(builder, CityKind);
    return GS_TRADE_ITEM_GET_REQ.EndGS_TRADE_ITEM_GET_REQ(builder);
  }

  public static void StartGS_TRADE_ITEM_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddCityKind(FlatBufferBuilder builder, int CityKind) { builder.AddInt(0, CityKind, 0); }
  public static void AddShipGroupID(FlatBufferBuilder builder, long ShipGroupID) { builder.AddLong(1, ShipGroupID, 0); }
  public static Offset<GS_TRADE_ITEM_GET_REQ> EndGS_TRADE_ITEM_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_TRADE_ITEM_GET_REQ>(o);
  }
  /// <summary>
  /// Must follow EndGS_TRADE_ITEM_GET_REQ so that GetRootAsGS_TRADE_ITEM_GET_REQ can find the root
  /// offset at the buffer's start.
  /// </summary>
  public static void FinishGS_TRADE_ITEM_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_TRADE_ITEM_GET_REQ> offset) { builder.Finish(offset.Value); }
};


}
