/*
 * Carries two lists of nested tables, cities and items, plus an int ShowUI, and both reads them
 * from a received buffer and builds them for sending. Each list is a vector of 4-byte offsets, so
 * readers take its Length first and then fetch elements by index. A missing vector reads as length
 * 0, and its elements read as null. Builders must create the element tables, then the vectors,
 * then this table, and Finish writes the root offset that GetRootAs later reads.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_QUOTES_TRADE_GET_ACK : Table {
  public GS_QUOTES_TRADE_GET_ACK() {}
  public static GS_QUOTES_TRADE_GET_ACK GetRootAsGS_QUOTES_TRADE_GET_ACK(ByteBuffer _bb) { return GetRootAsGS_QUOTES_TRADE_GET_ACK(_bb, new GS_QUOTES_TRADE_GET_ACK()); }
  public static GS_QUOTES_TRADE_GET_ACK GetRootAsGS_QUOTES_TRADE_GET_ACK(ByteBuffer _bb, GS_QUOTES_TRADE_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_QUOTES_TRADE_GET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public QUOTES_TRADECITY GetQuotesTradeCity(int j) { return GetQuotesTradeCity(new QUOTES_TRADECITY(), j); }
  /// <summary>
  /// Element j's 4-byte offset sits at the vector's data start plus j*4, so for j=2 it is 8 bytes
  /// in, and __indirect follows it to the element table. The caller must keep j below
  /// QuotesTradeCityLength, because this accessor does no range check.
  /// </summary>
  public QUOTES_TRADECITY GetQuotesTradeCity(QUOTES_TRADECITY obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int QuotesTradeCityLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  public QUOTES_TRADEITEM GetQuotesTradeItem(int j) { return GetQuotesTradeItem(new QUOTES_TRADEITEM(), j); }
  public QUOTES_TRADEITEM GetQuotesTradeItem(QUOTES_TRADEITEM obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int QuotesTradeItemLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  public int ShowUI { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_QUOTES_TRADE_GET_ACK> CreateGS_QUOTES_TRADE_GET_ACK(FlatBufferBuilder builder,
      VectorOffset QuotesTradeCityOffset = default(VectorOffset),
      VectorOffset QuotesTradeItemOffset = default(VectorOffset),
      int showUI = 0) {
    // ShowUI is added first and the two vector offsets after it. All three values are 4 bytes, so
    // the order does not change alignment, and each Add call places its value by field index.
    builder.StartObject(3);
    GS_QUOTES_TRADE_GET_ACK.AddShowUI(builder, showUI);
    GS_QUOTES_TRADE_GET_ACK.AddQuotesTradeItem(builder, QuotesTradeItemOffset);
    GS_QUOTES_TRADE_GET_ACK.AddQuotesTradeCity(builder, QuotesTradeCityOffset);
    return GS_QUOTES_TRADE_GET_ACK.EndGS_QUOTES_TRADE_GET_ACK(builder);
  }

  public static void StartGS_QUOTES_TRADE_GET_ACK(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddQuotesTradeCity(FlatBufferBuilder builder, VectorOffset QuotesTradeCityOffset) { builder.AddOffset(0, QuotesTradeCityOffset.Value, 0); }
  /// <summary>
  /// The builder writes from back to front, so elements are pushed from last to first, which leaves
  /// data[0] at index 0 when read. An empty array gives an empty vector, not an absent one.
  /// </summary>
  public static VectorOffset CreateQuotesTradeCityVector(FlatBufferBuilder builder, Offset<QUOTES_TRADECITY>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// To build incrementally, push exactly numElems offsets after this call, in reverse order, and
  /// close with builder.EndVector before starting the table.
  /// </summary>
  public static void StartQuotesTradeCityVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddQuotesTradeItem(FlatBufferBuilder builder, VectorOffset QuotesTradeItemOffset) { builder.AddOffset(1, QuotesTradeItemOffset.Value, 0); }
  public static VectorOffset CreateQuotesTradeItemVector(FlatBufferBuilder builder, Offset<QUOTES_TRADEITEM>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartQuotesTradeItemVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddShowUI(FlatBufferBuilder builder, int showUI) { builder.AddInt(2, showUI, 0); }
  public static Offset<GS_QUOTES_TRADE_GET_ACK> EndGS_QUOTES_TRADE_GET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_QUOTES_TRADE_GET_ACK>(o);
  }
  /// <summary>
  /// Writes the root offset in front of the table, so that GetRootAs can find the table from the
  /// buffer's Position.
  /// </summary>
  public static void FinishGS_QUOTES_TRADE_GET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_QUOTES_TRADE_GET_ACK> offset) { builder.Finish(offset.Value); }
};

}
