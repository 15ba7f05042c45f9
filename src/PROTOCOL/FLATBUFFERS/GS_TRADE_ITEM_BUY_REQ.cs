// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_TRADE_ITEM_BUY_REQ : Table {
  public static GS_TRADE_ITEM_BUY_REQ GetRootAsGS_TRADE_ITEM_BUY_REQ(ByteBuffer _bb) { return GetRootAsGS_TRADE_ITEM_BUY_REQ(_bb, new GS_TRADE_ITEM_BUY_REQ()); }
  public static GS_TRADE_ITEM_BUY_REQ GetRootAsGS_TRADE_ITEM_BUY_REQ(ByteBuffer _bb, GS_TRADE_ITEM_BUY_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_TRADE_ITEM_BUY_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipGroupID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int CityKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// This is a scalar vector, so element j is read directly at the data start plus j × 4, with no
  /// indirection. j must be below TradeItemKindLength. A missing vector reads as 0, which cannot be
  /// told apart from a stored 0.
  /// </summary>
  public int GetTradeItemKind(int j) { int o = __offset(8); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  public int TradeItemKindLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns the vector's raw little-endian bytes, 4 per element, as a segment over the buffer, or
  /// null when the field is absent.
  /// </summary>
  public ArraySegment<byte>? GetTradeItemKindBytes() { return __vector_as_arraysegment(8); }
  public int GetTradeItemCount(int j) { int o = __offset(10); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  public int TradeItemCountLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetTradeItemCountBytes() { return __vector_as_arraysegment(10); }
  /// <summary>
  /// Prices are 8-byte longs, so the stride here is j × 8 rather than j × 4.
  /// </summary>
  public long GetTradeItemPrice(int j) { int o = __offset(12); return o != 0 ? bb.GetLong(__vector(o) + j * 8) : (long)0; }
  public int TradeItemPriceLength { get { int o = __offset(12); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetTradeItemPriceBytes() { return __vector_as_arraysegment(12); }

  public static Offset<GS_TRADE_ITEM_BUY_REQ> CreateGS_TRADE_ITEM_BUY_REQ(FlatBufferBuilder builder,
      long ShipGroupID = 0,
      int CityKind = 0,
      VectorOffset TradeItemKindOffset = default(VectorOffset),
      VectorOffset TradeItemCountOffset = default(VectorOffset),
      VectorOffset TradeItemPriceOffset = default(VectorOffset)) {
    // The three vector offsets must be created before StartObject. This method does not compare
    // their lengths, so each Length property must be checked separately. TradeItemPrice takes slot
    // 4 and is read back through __offset(12), since 4 + 2 × 4 = 12.
    builder.StartObject(5);
    GS_TRADE_ITEM_BUY_REQ.AddShipGroupID(builder, ShipGroupID);
    GS_TRADE_ITEM_BUY_REQ.AddTradeItemPrice(builder, TradeItemPriceOffset);
    GS_TRADE_ITEM_BUY_REQ.AddTradeItemCount(builder, TradeItemCountOffset);
    GS_TRADE_ITEM_BUY_REQ.AddTradeItemKind(builder, TradeItemKindOffset);
    GS_TRADE_ITEM_BUY_REQ.AddCityKind(builder, CityKind);
    return GS_TRADE_ITEM_BUY_REQ.EndGS_TRADE_ITEM_BUY_REQ(builder);
  }

  public static void StartGS_TRADE_ITEM_BUY_REQ(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddShipGroupID(FlatBufferBuilder builder, long ShipGroupID) { builder.AddLong(0, ShipGroupID, 0); }
  public static void AddCityKind(FlatBufferBuilder builder, int CityKind) { builder.AddInt(1, CityKind, 0); }
  public static void AddTradeItemKind(FlatBufferBuilder builder, VectorOffset TradeItemKindOffset) { builder.AddOffset(2, TradeItemKindOffset.Value, 0); }
  /// <summary>
  /// Pushing from the last index down keeps data[0] at index 0, because the builder writes from the
  /// end of the buffer. An empty array still yields a present zero-length vector, unlike leaving
  /// the field out.
  /// </summary>
  public static VectorOffset CreateTradeItemKindVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// For the manual path, exactly numElems AddInt calls in reverse order must follow this call,
  /// then builder.EndVector().
  /// </summary>
  public static void StartTradeItemKindVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddTradeItemCount(FlatBufferBuilder builder, VectorOffset TradeItemCountOffset) { builder.AddOffset(3, TradeItemCountOffset.Value, 0); }
  public static VectorOffset CreateTradeItemCountVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartTradeItemCountVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddTradeItemPrice(FlatBufferBuilder builder, VectorOffset TradeItemPriceOffset) { builder.AddOffset(4, TradeItemPriceOffset.Value, 0); }
  /// <summary>
  /// Element size and alignment are both 8, so each long lands on an 8-byte boundary.
  /// </summary>
  public static VectorOffset CreateTradeItemPriceVector(FlatBufferBuilder builder, long[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddLong(data[i]); return builder.EndVector(); }
  public static void StartTradeItemPriceVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static Offset<GS_TRADE_ITEM_BUY_REQ> EndGS_TRADE_ITEM_BUY_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_TRADE_ITEM_BUY_REQ>(o);
  }
  /// <summary>
  /// Call this once, after EndGS_TRADE_ITEM_BUY_REQ, so the root offset is in place for
  /// GetRootAsGS_TRADE_ITEM_BUY_REQ.
  /// </summary>
  public static void FinishGS_TRADE_ITEM_BUY_REQBuffer(FlatBufferBuilder builder, Offset<GS_TRADE_ITEM_BUY_REQ> offset) { builder.Finish(offset.Value); }
};


}
