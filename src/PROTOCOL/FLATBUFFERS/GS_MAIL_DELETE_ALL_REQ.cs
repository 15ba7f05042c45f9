/*
 * Wraps a one-field FlatBuffers table holding a single byte category. It is written with
 * StartObject(1), AddCategory and EndObject, or with CreateGS_MAIL_DELETE_ALL_REQ, and it is read
 * through Category.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_DELETE_ALL_REQ : Table {
  public GS_MAIL_DELETE_ALL_REQ() { }
  public static GS_MAIL_DELETE_ALL_REQ GetRootAsGS_MAIL_DELETE_ALL_REQ(ByteBuffer _bb) { return GetRootAsGS_MAIL_DELETE_ALL_REQ(_bb, new GS_MAIL_DELETE_ALL_REQ()); }
  public static GS_MAIL_DELETE_ALL_REQ GetRootAsGS_MAIL_DELETE_ALL_REQ(ByteBuffer _bb, GS_MAIL_DELETE_ALL_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_DELETE_ALL_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Reads one unsigned byte at the field offset. A missing field, including one left out because
  /// it was written as 0, reads as 0.
  /// </summary>
  public byte Category { get { int o = __offset(4); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }

  public static Offset<GS_MAIL_DELETE_ALL_REQ> CreateGS_MAIL_DELETE_ALL_REQ(FlatBufferBuilder builder,
      byte Category = 0) {
    builder.StartObject(1);
    GS_MAIL_DELETE_ALL_REQ.AddCategory(builder, Category);
    return GS_MAIL_DELETE_ALL_REQ.EndGS_MAIL_DELETE_ALL_REQ(builder);
  }

  public static void StartGS_MAIL_DELETE_ALL_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddCategory(FlatBufferBuilder builder, byte Category) { builder.AddByte(0, Category, 0); }
  public static Offset<GS_MAIL_DELETE_ALL_REQ> EndGS_MAIL_DELETE_ALL_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_DELETE_ALL_REQ>(o);
  }
  public static void FinishGS_MAIL_DELETE_ALL_REQBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_DELETE_ALL_REQ> offset) { builder.Finish(offset.Value); }
};
}
