/*
 * Reads and writes a FlatBuffers table whose only field is a vector of PAYMENT_KEY sub-tables.
 * Readers call GetRootAs to place the table, then use PaymentKeysLength and GetPaymentKeys to walk
 * the vector. Writers build each PAYMENT_KEY table and then their vector. Next they use either
 * CreateGS_RESTORE_ITEMS_REQ or the Start, AddPaymentKeys and End calls, and finally
 * FinishGS_RESTORE_ITEMS_REQBuffer.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_RESTORE_ITEMS_REQ : Table {
  public static GS_RESTORE_ITEMS_REQ GetRootAsGS_RESTORE_ITEMS_REQ(ByteBuffer _bb) { return GetRootAsGS_RESTORE_ITEMS_REQ(_bb, new GS_RESTORE_ITEMS_REQ()); }
  /// <summary>
  /// The buffer's first int is an offset measured from its position, so with Position 0 holding 12
  /// the table starts at byte 12.
  /// </summary>
  public static GS_RESTORE_ITEMS_REQ GetRootAsGS_RESTORE_ITEMS_REQ(ByteBuffer _bb, GS_RESTORE_ITEMS_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_RESTORE_ITEMS_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  public PAYMENT_KEY GetPaymentKeys(int j) { return GetPaymentKeys(new PAYMENT_KEY(), j); }
  /// <summary>
  /// Each element is a 4-byte offset, so index j=2 reads the offset 8 bytes past the vector start
  /// and follows it. Returns null when the field is absent, and callers keep j below
  /// PaymentKeysLength.
  /// </summary>
  public PAYMENT_KEY GetPaymentKeys(PAYMENT_KEY obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int PaymentKeysLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  public static Offset<GS_RESTORE_ITEMS_REQ> CreateGS_RESTORE_ITEMS_REQ(FlatBufferBuilder builder,
      VectorOffset PaymentKeysOffset = default(VectorOffset)) {
    builder.StartObject(1);
    AddPaymentKeys(builder, PaymentKeysOffset);
    return EndGS_RESTORE_ITEMS_REQ(builder);
  }

  public static void StartGS_RESTORE_ITEMS_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddPaymentKeys(FlatBufferBuilder builder, VectorOffset PaymentKeysOffset) { builder.AddOffset(0, PaymentKeysOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so offsets go in from last to first and read back in the
  /// given order. Call this before StartGS_RESTORE_ITEMS_REQ, because the builder cannot nest a
  /// vector inside an open table.
  /// </summary>
  public static VectorOffset CreatePaymentKeysVector(FlatBufferBuilder builder, Offset<PAYMENT_KEY>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartPaymentKeysVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_RESTORE_ITEMS_REQ> EndGS_RESTORE_ITEMS_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_RESTORE_ITEMS_REQ>(o);
  }
  public static void FinishGS_RESTORE_ITEMS_REQBuffer(FlatBufferBuilder builder, Offset<GS_RESTORE_ITEMS_REQ> offset) { builder.Finish(offset.Value); }
};

}
