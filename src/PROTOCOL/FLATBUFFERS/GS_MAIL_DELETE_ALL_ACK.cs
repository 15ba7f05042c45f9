/*
 * Wraps a FlatBuffers table of three inline scalar fields: an int result, a one-byte category and
 * an int count. Nothing has to be prepared beforehand, so the whole table can be built in one
 * CreateGS_MAIL_DELETE_ALL_ACK call and then finished for GetRootAs.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_DELETE_ALL_ACK : Table {
  public GS_MAIL_DELETE_ALL_ACK() { }
  public static GS_MAIL_DELETE_ALL_ACK GetRootAsGS_MAIL_DELETE_ALL_ACK(ByteBuffer _bb) { return GetRootAsGS_MAIL_DELETE_ALL_ACK(_bb, new GS_MAIL_DELETE_ALL_ACK()); }
  public static GS_MAIL_DELETE_ALL_ACK GetRootAsGS_MAIL_DELETE_ALL_ACK(ByteBuffer _bb, GS_MAIL_DELETE_ALL_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_DELETE_ALL_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte Category { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  /// <summary>
  /// Slot id 2 maps to vtable offset 8 (4 + 2 × 2), the field AddNewCount writes.
  /// </summary>
  public int NewCount { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_MAIL_DELETE_ALL_ACK> CreateGS_MAIL_DELETE_ALL_ACK(FlatBufferBuilder builder,
      int Result = 0,
      byte Category = 0,
      int NewCount = 0) {
    builder.StartObject(3);
    // The two ints go in before the byte so that no padding is needed between fields. Readers find
    // each field by its slot id, not by the order in which fields were added.
    GS_MAIL_DELETE_ALL_ACK.AddNewCount(builder, NewCount);
    GS_MAIL_DELETE_ALL_ACK.AddResult(builder, Result);
    GS_MAIL_DELETE_ALL_ACK.AddCategory(builder, Category);
    return GS_MAIL_DELETE_ALL_ACK.EndGS_MAIL_DELETE_ALL_ACK(builder);
  }

  public static void StartGS_MAIL_DELETE_ALL_ACK(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddCategory(FlatBufferBuilder builder, byte Category) { builder.AddByte(1, Category, 0); }
  public static void AddNewCount(FlatBufferBuilder builder, int NewCount) { builder.AddInt(2, NewCount, 0); }
  public static Offset<GS_MAIL_DELETE_ALL_ACK> EndGS_MAIL_DELETE_ALL_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_DELETE_ALL_ACK>(o);
  }
  public static void FinishGS_MAIL_DELETE_ALL_ACKBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_DELETE_ALL_ACK> offset) { builder.Finish(offset.Value); }
};
}
