// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_TRADE_ITEM_SELL_ACK : Table {
  public static GS_TRADE_ITEM_SELL_ACK GetRootAsGS_TRADE_ITEM_SELL_ACK(ByteBuffer _bb) { return GetRootAsGS_TRADE_ITEM_SELL_ACK(_bb, new GS_TRADE_ITEM_SELL_ACK()); }
  public static GS_TRADE_ITEM_SELL_ACK GetRootAsGS_TRADE_ITEM_SELL_ACK(ByteBuffer _bb, GS_TRADE_ITEM_SELL_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_TRADE_ITEM_SELL_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slots 0 to 6 sit at the same vtable offsets, 4 through 16, as in GS_TRADE_ITEM_BUY_ACK. Only
  /// slot 2 differs, holding one table instead of a vector.
  /// </summary>
  public long Silver { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int CityKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Allocates a new TRADEITEM on every read; GetTradeItem(obj) reuses an accessor instead.
  /// </summary>
  public TRADEITEM TradeItem { get { return GetTradeItem(new TRADEITEM()); } }
  /// <summary>
  /// The slot holds one relative offset at o + bb_pos, which __indirect resolves to the TRADEITEM's
  /// start. Null comes back when the field was not written.
  /// </summary>
  public TRADEITEM GetTradeItem(TRADEITEM obj) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public long OccupationGuildID { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long SellTax { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int TotalTradingCount { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long TotalTradingPrice { get { int o = __offset(16); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_TRADE_ITEM_SELL_ACK> CreateGS_TRADE_ITEM_SELL_ACK(FlatBufferBuilder builder,
      long Silver = 0,
      int CityKind = 0,
      Offset<TRADEITEM> TradeItemOffset = default(Offset<TRADEITEM>),
      long OccupationGuildID = 0,
      long SellTax = 0,
      int TotalTradingCount = 0,
      long TotalTradingPrice = 0) {
    // The TRADEITEM table must be finished before StartObject, because the builder cannot nest
    // objects. With the default Offset of 0, AddOffset skips the field, so TradeItem later reads
    // as null.
    builder.StartObject(7);
    GS_TRADE_ITEM_SELL_ACK.AddTotalTradingPrice(builder, TotalTradingPrice);
    GS_TRADE_ITEM_SELL_ACK.AddSellTax(builder, SellTax);
    GS_TRADE_ITEM_SELL_ACK.AddOccupationGuildID(builder, OccupationGuildID);
    GS_TRADE_ITEM_SELL_ACK.AddSilver(builder, Silver);
    GS_TRADE_ITEM_SELL_ACK.AddTotalTradingCount(builder, TotalTradingCount);
    GS_TRADE_ITEM_SELL_ACK.AddTradeItem(builder, TradeItemOffset);
    GS_TRADE_ITEM_SELL_ACK.AddCityKind(builder, CityKind);
    return GS_TRADE_ITEM_SELL_ACK.EndGS_TRADE_ITEM_SELL_ACK(builder);
  }

  public static void StartGS_TRADE_ITEM_SELL_ACK(FlatBufferBuilder builder) { builder.StartObject(7); }
  public static void AddSilver(FlatBufferBuilder builder, long Silver) { builder.AddLong(0, Silver, 0); }
  public static void AddCityKind(FlatBufferBuilder builder, int CityKind) { builder.AddInt(1, CityKind, 0); }
  public static void AddTradeItem(FlatBufferBuilder builder, Offset<TRADEITEM> TradeItemOffset) { builder.AddOffset(2, TradeItemOffset.Value, 0); }
  public static void AddOccupationGuildID(FlatBufferBuilder builder, long OccupationGuildID) { builder.AddLong(3, OccupationGuildID, 0); }
  public static void AddSellTax(FlatBufferBuilder builder, long SellTax) { builder.AddLong(4, SellTax, 0); }
  public static void AddTotalTradingCount(FlatBufferBuilder builder, int TotalTradingCount) { builder.AddInt(5, TotalTradingCount, 0); }
  public static void AddTotalTradingPrice(FlatBufferBuilder builder, long TotalTradingPrice) { builder.AddLong(6, TotalTradingPrice, 0); }
  /// <summary>
  /// Closes the table opened by StartObject(7), writes its vtable, and wraps the resulting offset
  /// in a typed handle.
  /// </summary>
  public static Offset<GS_TRADE_ITEM_SELL_ACK> EndGS_TRADE_ITEM_SELL_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_TRADE_ITEM_SELL_ACK>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsGS_TRADE_ITEM_SELL_ACK reads first.
  /// </summary>
  public static void FinishGS_TRADE_ITEM_SELL_ACKBuffer(FlatBufferBuilder builder, Offset<GS_TRADE_ITEM_SELL_ACK> offset) { builder.Finish(offset.Value); }
};


}
