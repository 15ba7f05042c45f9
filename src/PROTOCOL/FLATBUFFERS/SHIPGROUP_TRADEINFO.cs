/*
 * Reads and writes an eight-field FlatBuffers table of longs and ints describing a trade entry.
 * There are no vectors, so CreateSHIPGROUP_TRADEINFO, or StartSHIPGROUP_TRADEINFO followed by the
 * Add calls and EndSHIPGROUP_TRADEINFO, can run with nothing built beforehand.
 * GetRootAsSHIPGROUP_TRADEINFO finds the root table through the offset stored at the buffer
 * position. The accessors read each field at table start plus its vtable entry and return 0 when
 * the entry is missing.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class SHIPGROUP_TRADEINFO : Table {
  public static SHIPGROUP_TRADEINFO GetRootAsSHIPGROUP_TRADEINFO(ByteBuffer _bb) { return GetRootAsSHIPGROUP_TRADEINFO(_bb, new SHIPGROUP_TRADEINFO()); }
  public static SHIPGROUP_TRADEINFO GetRootAsSHIPGROUP_TRADEINFO(ByteBuffer _bb, SHIPGROUP_TRADEINFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SHIPGROUP_TRADEINFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slot 0 maps to vtable offset 4. Each later slot adds 2, so CityBuyPrice in slot 7 is found at
  /// vtable offset 18.
  /// </summary>
  public long ShipGroupID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int CommandType { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long TradeID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int TradeItemKind { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int TradeItemCount { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long BuyPrice { get { int o = __offset(14); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int CityKind { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long CityBuyPrice { get { int o = __offset(18); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<SHIPGROUP_TRADEINFO> CreateSHIPGROUP_TRADEINFO(FlatBufferBuilder builder,
      long ShipGroupID = 0,
      int CommandType = 0,
      long TradeID = 0,
      int TradeItemKind = 0,
      int TradeItemCount = 0,
      long BuyPrice = 0,
      int CityKind = 0,
      long CityBuyPrice = 0) {
    // The 8 passed here matches the slot count. Every Add call below uses a slot number from 0 to
    // 7.
    builder.StartObject(8);
    // The four eight-byte longs are added before the four ints so that the longs stay aligned
    // without padding between them.
    SHIPGROUP_TRADEINFO.AddCityBuyPrice(builder, CityBuyPrice);
    SHIPGROUP_TRADEINFO.AddBuyPrice(builder, BuyPrice);
    SHIPGROUP_TRADEINFO.AddTradeID(builder, TradeID);
    SHIPGROUP_TRADEINFO.AddShipGroupID(builder, ShipGroupID);
    // The ints come last. Any argument left at 0 is skipped by its Add method and reads back as 0.
    SHIPGROUP_TRADEINFO.AddCityKind(builder, CityKind);
    SHIPGROUP_TRADEINFO.AddTradeItemCount(builder, TradeItemCount);
    SHIPGROUP_TRADEINFO.AddTradeItemKind(builder, TradeItemKind);
    SHIPGROUP_TRADEINFO.AddCommandType(builder, CommandType);
    return SHIPGROUP_TRADEINFO.EndSHIPGROUP_TRADEINFO(builder);
  }

  public static void StartSHIPGROUP_TRADEINFO(FlatBufferBuilder builder) { builder.StartObject(8); }
  public static void AddShipGroupID(FlatBufferBuilder builder, long ShipGroupID) { builder.AddLong(0, ShipGroupID, 0); }
  public static void AddCommandType(FlatBufferBuilder builder, int CommandType) { builder.AddInt(1, CommandType, 0); }
  public static void AddTradeID(FlatBufferBuilder builder, long TradeID) { builder.AddLong(2, TradeID, 0); }
  public static void AddTradeItemKind(FlatBufferBuilder builder, int TradeItemKind) { builder.AddInt(3, TradeItemKind, 0); }
  public static void AddTradeItemCount(FlatBufferBuilder builder, int TradeItemCount) { builder.AddInt(4, TradeItemCount, 0); }
  public static void AddBuyPrice(FlatBufferBuilder builder, long BuyPrice) { builder.AddLong(5, BuyPrice, 0); }
  public static void AddCityKind(FlatBufferBuilder builder, int CityKind) { builder.AddInt(6, CityKind, 0); }
  public static void AddCityBuyPrice(FlatBufferBuilder builder, long CityBuyPrice) { builder.AddLong(7, CityBuyPrice, 0); }
  /// <summary>
  /// Closes the table that StartSHIPGROUP_TRADEINFO opened and returns its offset, for use as a
  /// root or inside another table.
  /// </summary>
  public static Offset<SHIPGROUP_TRADEINFO> EndSHIPGROUP_TRADEINFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SHIPGROUP_TRADEINFO>(o);
  }
};


}
