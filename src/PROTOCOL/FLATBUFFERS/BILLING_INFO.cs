namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class BILLING_INFO : Table {
  public static BILLING_INFO GetRootAsBILLING_INFO(ByteBuffer _bb) { return GetRootAsBILLING_INFO(_bb, new BILLING_INFO()); }
  public static BILLING_INFO GetRootAsBILLING_INFO(ByteBuffer _bb, BILLING_INFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public BILLING_INFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  public long BillingID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long SN { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long UserID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long UserKey { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long ProductID { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte GetPaymentKey(int j) { int o = __offset(14); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int PaymentKeyLength { get { int o = __offset(14); return o != 0 ? __vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetPaymentKeyBytes() { return __vector_as_span(14); }
#else
  public ArraySegment<byte>? GetPaymentKeyBytes() { return __vector_as_arraysegment(14); }
#endif
  public int GlobalFlag { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int ItemKind { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte GetProductCode(int j) { int o = __offset(20); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int ProductCodeLength { get { int o = __offset(20); return o != 0 ? __vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetProductCodeBytes() { return __vector_as_span(20); }
#else
  public ArraySegment<byte>? GetProductCodeBytes() { return __vector_as_arraysegment(20); }
#endif
  public long Price { get { int o = __offset(22); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte GetPriceType(int j) { int o = __offset(24); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int PriceTypeLength { get { int o = __offset(24); return o != 0 ? __vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetPriceTypeBytes() { return __vector_as_span(24); }
#else
  public ArraySegment<byte>? GetPriceTypeBytes() { return __vector_as_arraysegment(24); }
#endif

  public static Offset<BILLING_INFO> CreateBILLING_INFO(FlatBufferBuilder builder,
      long BillingID = 0,
      long SN = 0,
      long UserID = 0,
      long UserKey = 0,
      long ProductID = 0,
      VectorOffset PaymentKeyOffset = default(VectorOffset),
      int GlobalFlag = 0,
      int ItemKind = 0,
      VectorOffset ProductCodeOffset = default(VectorOffset),
      long Price = 0,
      VectorOffset PriceTypeOffset = default(VectorOffset)) {
    builder.StartObject(11);
    BILLING_INFO.AddPrice(builder, Price);
    BILLING_INFO.AddProductID(builder, ProductID);
    BILLING_INFO.AddUserKey(builder, UserKey);
    BILLING_INFO.AddUserID(builder, UserID);
    BILLING_INFO.AddSN(builder, SN);
    BILLING_INFO.AddBillingID(builder, BillingID);
    BILLING_INFO.AddPriceType(builder, PriceTypeOffset);
    BILLING_INFO.AddProductCode(builder, ProductCodeOffset);
    BILLING_INFO.AddItemKind(builder, ItemKind);
    BILLING_INFO.AddGlobalFlag(builder, GlobalFlag);
    BILLING_INFO.AddPaymentKey(builder, PaymentKeyOffset);
    return BILLING_INFO.EndBILLING_INFO(builder);
  }

  public static void StartBILLING_INFO(FlatBufferBuilder builder) { builder.StartObject(11); }
  public static void AddBillingID(FlatBufferBuilder builder, long BillingID) { builder.AddLong(0, BillingID, 0); }
  public static void AddSN(FlatBufferBuilder builder, long SN) { builder.AddLong(1, SN, 0); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(2, UserID, 0); }
  public static void AddUserKey(FlatBufferBuilder builder, long UserKey) { builder.AddLong(3, UserKey, 0); }
  public static void AddProductID(FlatBufferBuilder builder, long ProductID) { builder.AddLong(4, ProductID, 0); }
  public static void AddPaymentKey(FlatBufferBuilder builder, VectorOffset PaymentKeyOffset) { builder.AddOffset(5, PaymentKeyOffset.Value, 0); }
  public static VectorOffset CreatePaymentKeyVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartPaymentKeyVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddGlobalFlag(FlatBufferBuilder builder, int GlobalFlag) { builder.AddInt(6, GlobalFlag, 0); }
  public static void AddItemKind(FlatBufferBuilder builder, int ItemKind) { builder.AddInt(7, ItemKind, 0); }
  public static void AddProductCode(FlatBufferBuilder builder, VectorOffset ProductCodeOffset) { builder.AddOffset(8, ProductCodeOffset.Value, 0); }
  public static VectorOffset CreateProductCodeVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartProductCodeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddPrice(FlatBufferBuilder builder, long Price) { builder.AddLong(9, Price, 0); }
  public static void AddPriceType(FlatBufferBuilder builder, VectorOffset PriceTypeOffset) { builder.AddOffset(10, PriceTypeOffset.Value, 0); }
  public static VectorOffset CreatePriceTypeVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartPriceTypeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static Offset<BILLING_INFO> EndBILLING_INFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<BILLING_INFO>(o);
  }
}


}
