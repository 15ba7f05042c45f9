// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

/// <summary>
/// Read-only view of one table in a FlatBuffers ByteBuffer, plus static helpers that build such a
/// table. Fields are decoded from the buffer on each property access.
/// </summary>
public sealed class GS_TRADE_ITEM_BUY_ACK : Table {
  public static GS_TRADE_ITEM_BUY_ACK GetRootAsGS_TRADE_ITEM_BUY_ACK(ByteBuffer _bb) { return GetRootAsGS_TRADE_ITEM_BUY_ACK(_bb, new GS_TRADE_ITEM_BUY_ACK()); }
  /// <summary>
  /// The four bytes at the buffer's position hold the root table's offset relative to that
  /// position, so adding Position gives the table's absolute start. Passing an existing obj reuses
  /// that accessor instead of allocating a new one.
  /// </summary>
  public static GS_TRADE_ITEM_BUY_ACK GetRootAsGS_TRADE_ITEM_BUY_ACK(ByteBuffer _bb, GS_TRADE_ITEM_BUY_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_TRADE_ITEM_BUY_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset(4) looks up vtable slot 0, since a slot's vtable offset is 4 + 2 × index. It returns
  /// 0 when the field was never written, which happens whenever the builder got the default 0, so
  /// an absent field and a stored zero read the same.
  /// </summary>
  public long Silver { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int CityKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public TRADEITEM GetTradeItem(int j) { return GetTradeItem(new TRADEITEM(), j); }
  /// <summary>
  /// Element j sits at the vector's data start plus j × 4 bytes and holds a relative offset that
  /// __indirect follows to the TRADEITEM table. j must be below TradeItemLength; null comes back
  /// when no vector was added.
  /// </summary>
  public TRADEITEM GetTradeItem(TRADEITEM obj, int j) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int TradeItemLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  public long OccupationGuildID { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long SellTax { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int TotalTradingCount { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Slot 6 gives 4 + 2 × 6 = 16, which matches the 6 passed by AddTotalTradingPrice.
  /// </summary>
  public long TotalTradingPrice { get { int o = __offset(16); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_TRADE_ITEM_BUY_ACK> CreateGS_TRADE_ITEM_BUY_ACK(FlatBufferBuilder builder,
      long Silver = 0,
      int CityKind = 0,
      VectorOffset TradeItemOffset = default(VectorOffset),
      long OccupationGuildID = 0,
      long SellTax = 0,
      int TotalTradingCount = 0,
      long TotalTradingPrice = 0) {
    // The 8-byte longs are added before the 4-byte values to reduce padding; the slot numbers, not
    // the call order, decide where readers look. The vector must be finished before this call,
    // because the builder cannot open a vector inside an open object. A default VectorOffset of 0
    // equals AddOffset's default, so the field is then omitted.
    builder.StartObject(7);
    GS_TRADE_ITEM_BUY_ACK.AddTotalTradingPrice(builder, TotalTradingPrice);
    GS_TRADE_ITEM_BUY_ACK.AddSellTax(builder, SellTax);
    GS_TRADE_ITEM_BUY_ACK.AddOccupationGuildID(builder, OccupationGuildID);
    GS_TRADE_ITEM_BUY_ACK.AddSilver(builder, Silver);
    GS_TRADE_ITEM_BUY_ACK.AddTotalTradingCount(builder, TotalTradingCount);
    GS_TRADE_ITEM_BUY_ACK.AddTradeItem(builder, TradeItemOffset);
    GS_TRADE_ITEM_BUY_ACK.AddCityKind(builder, CityKind);
    return GS_TRADE_ITEM_BUY_ACK.EndGS_TRADE_ITEM_BUY_ACK(builder);
  }

  public static void StartGS_TRADE_ITEM_BUY_ACK(FlatBufferBuilder builder) { builder.StartObject(7); }
  public static void AddSilver(FlatBufferBuilder builder, long Silver) { builder.AddLong(0, Silver, 0); }
  public static void AddCityKind(FlatBufferBuilder builder, int CityKind) { builder.AddInt(1, CityKind, 0); }
  public static void AddTradeItem(FlatBufferBuilder builder, VectorOffset TradeItemOffset) { builder.AddOffset(2, TradeItemOffset.Value, 0); }
  /// <summary>
  /// The builder fills the buffer from its end, so pushing from the last index down keeps data[0]
  /// first when read back.
  /// </summary>
  public static VectorOffset CreateTradeItemVector(FlatBufferBuilder builder, Offset<TRADEITEM>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartTradeItemVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddOccupationGuildID(FlatBufferBuilder builder, long OccupationGuildID) { builder.AddLong(3, OccupationGuildID, 0); }
  public static void AddSellTax(FlatBufferBuilder builder, long SellTax) { builder.AddLong(4, SellTax, 0); }
  public static void AddTotalTradingCount(FlatBufferBuilder builder, int TotalTradingCount) { builder.AddInt(5, TotalTradingCount, 0); }
  public static void AddTotalTradingPrice(FlatBufferBuilder builder, long TotalTradingPrice) { builder.AddLong(6, TotalTradingPrice, 0); }
  public static Offset<GS_TRADE_ITEM_BUY_ACK> EndGS_TRADE_ITEM_BUY_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_TRADE_ITEM_BUY_ACK>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsGS_TRADE_ITEM_BUY_ACK reads from the buffer's start.
  /// </summary>
  public static void FinishGS_TRADE_ITEM_BUY_ACKBuffer(FlatBufferBuilder builder, Offset<GS_TRADE_ITEM_BUY_ACK> offset) { builder.Finish(offset.Value); }
};


}
