/*
 * Wraps a FlatBuffers table with no fields, so the message carries nothing beyond its own type.
 * Writers call Start, End and Finish in that order, and readers only locate the root.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_COUNT_GET_REQ : Table {
  public GS_MAIL_COUNT_GET_REQ() { }
  public static GS_MAIL_COUNT_GET_REQ GetRootAsGS_MAIL_COUNT_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_MAIL_COUNT_GET_REQ(_bb, new GS_MAIL_COUNT_GET_REQ()); }
  public static GS_MAIL_COUNT_GET_REQ GetRootAsGS_MAIL_COUNT_GET_REQ(ByteBuffer _bb, GS_MAIL_COUNT_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_COUNT_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }


  /// <summary>
  /// StartObject(0) reserves no field slots, so EndObject writes an empty vtable for this table.
  /// </summary>
  public static void StartGS_MAIL_COUNT_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(0); }
  public static Offset<GS_MAIL_COUNT_GET_REQ> EndGS_MAIL_COUNT_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_COUNT_GET_REQ>(o);
  }
  public static void FinishGS_MAIL_COUNT_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_COUNT_GET_REQ> offset) { builder.Finish(offset.Value); }
};
}
