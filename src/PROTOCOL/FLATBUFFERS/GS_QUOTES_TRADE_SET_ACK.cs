/*
 * Reads and writes a reply holding a vector of int city kinds, one nested city table, a vector of
 * item tables, and scalar fields: a random value, a deleted item kind, a 64-bit update time and an
 * alarm byte. Readers open it with GetRootAs and query each field through the vtable, getting 0,
 * null or an empty length when a field was left out. Writers must build the city table and both
 * vectors before Create or Start opens this table, since any offset passed in must already exist,
 * and then call Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_QUOTES_TRADE_SET_ACK : Table {
  public GS_QUOTES_TRADE_SET_ACK() {}
  public static GS_QUOTES_TRADE_SET_ACK GetRootAsGS_QUOTES_TRADE_SET_ACK(ByteBuffer _bb) { return GetRootAsGS_QUOTES_TRADE_SET_ACK(_bb, new GS_QUOTES_TRADE_SET_ACK()); }
  public static GS_QUOTES_TRADE_SET_ACK GetRootAsGS_QUOTES_TRADE_SET_ACK(ByteBuffer _bb, GS_QUOTES_TRADE_SET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_QUOTES_TRADE_SET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// An int vector stores its values inline at 4 bytes each, so element j is read directly at the
  /// data start plus j*4, with no indirection; j=3 reads 12 bytes in. Callers must keep j below
  /// CityKindLength.
  /// </summary>
  public int GetCityKind(int j) { int o = __offset(4); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  public int CityKindLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns the vector's raw bytes as little-endian ints, or null when the field is absent, which
  /// lets a caller tell an absent vector from an empty one.
  /// </summary>
  public ArraySegment<byte>? GetCityKindBytes() { return __vector_as_arraysegment(4); }
  public QUOTES_TRADECITY QuotesTradeCity { get { return GetQuotesTradeCity(new QUOTES_TRADECITY()); } }
  /// <summary>
  /// Unlike the item list, the city is a single table referenced by one offset at vtable position
  /// 6.
  /// </summary>
  public QUOTES_TRADECITY GetQuotesTradeCity(QUOTES_TRADECITY obj) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public QUOTES_TRADEITEM GetQuotesTradeItem(int j) { return GetQuotesTradeItem(new QUOTES_TRADEITEM(), j); }
  public QUOTES_TRADEITEM GetQuotesTradeItem(QUOTES_TRADEITEM obj, int j) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int QuotesTradeItemLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  public int RandomValue { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int DeleteItemKind { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// UpdateTime is 8 bytes wide, so the builder aligns it to an 8-byte boundary when it is written.
  /// </summary>
  public long UpdateTime { get { int o = __offset(14); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// A single signed byte. Its default is 0, and a 0 is never stored.
  /// </summary>
  public sbyte ShowAlarm { get { int o = __offset(16); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }

  public static Offset<GS_QUOTES_TRADE_SET_ACK> CreateGS_QUOTES_TRADE_SET_ACK(FlatBufferBuilder builder,
      VectorOffset CityKindOffset = default(VectorOffset),
      Offset<QUOTES_TRADECITY> QuotesTradeCityOffset = default(Offset<QUOTES_TRADECITY>),
      VectorOffset QuotesTradeItemOffset = default(VectorOffset),
      int RandomValue = 0,
      int DeleteItemKind = 0,
      long UpdateTime = 0,
      sbyte ShowAlarm = 0) {
    // Fields are added largest first: the 8-byte time, then the 4-byte ints and offsets, then the
    // 1-byte alarm, so little padding is needed between them.
    builder.StartObject(7);
    GS_QUOTES_TRADE_SET_ACK.AddUpdateTime(builder, UpdateTime);
    GS_QUOTES_TRADE_SET_ACK.AddDeleteItemKind(builder, DeleteItemKind);
    GS_QUOTES_TRADE_SET_ACK.AddRandomValue(builder, RandomValue);
    GS_QUOTES_TRADE_SET_ACK.AddQuotesTradeItem(builder, QuotesTradeItemOffset);
    GS_QUOTES_TRADE_SET_ACK.AddQuotesTradeCity(builder, QuotesTradeCityOffset);
    GS_QUOTES_TRADE_SET_ACK.AddCityKind(builder, CityKindOffset);
    GS_QUOTES_TRADE_SET_ACK.AddShowAlarm(builder, ShowAlarm);
    return GS_QUOTES_TRADE_SET_ACK.EndGS_QUOTES_TRADE_SET_ACK(builder);
  }

  public static void StartGS_QUOTES_TRADE_SET_ACK(FlatBufferBuilder builder) { builder.StartObject(7); }
  public static void AddCityKind(FlatBufferBuilder builder, VectorOffset CityKindOffset) { builder.AddOffset(0, CityKindOffset.Value, 0); }
  /// <summary>
  /// Ints are pushed from last to first because the builder grows backward. For {5,7} it writes 7
  /// and then 5, so index 0 reads 5.
  /// </summary>
  public static VectorOffset CreateCityKindVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartCityKindVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddQuotesTradeCity(FlatBufferBuilder builder, Offset<QUOTES_TRADECITY> QuotesTradeCityOffset) { builder.AddOffset(1, QuotesTradeCityOffset.Value, 0); }
  public static void AddQuotesTradeItem(FlatBufferBuilder builder, VectorOffset QuotesTradeItemOffset) { builder.AddOffset(2, QuotesTradeItemOffset.Value, 0); }
  public static VectorOffset CreateQuotesTradeItemVector(FlatBufferBuilder builder, Offset<QUOTES_TRADEITEM>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartQuotesTradeItemVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddRandomValue(FlatBufferBuilder builder, int RandomValue) { builder.AddInt(3, RandomValue, 0); }
  public static void AddDeleteItemKind(FlatBufferBuilder builder, int DeleteItemKind) { builder.AddInt(4, DeleteItemKind, 0); }
  /// <summary>
  /// AddLong skips a zero time entirely, so a reader cannot tell a zero time from a missing one.
  /// </summary>
  public static void AddUpdateTime(FlatBufferBuilder builder, long UpdateTime) { builder.AddLong(5, UpdateTime, 0); }
  public static void AddShowAlarm(FlatBufferBuilder builder, sbyte ShowAlarm) { builder.AddSbyte(6, ShowAlarm, 0); }
  public static Offset<GS_QUOTES_TRADE_SET_ACK> EndGS_QUOTES_TRADE_SET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_QUOTES_TRADE_SET_ACK>(o);
  }
  public static void FinishGS_QUOTES_TRADE_SET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_QUOTES_TRADE_SET_ACK> offset) { builder.Finish(offset.Value); }
};

}
