/*
 * Describes a request table with no fields. StartObject(0) followed by EndObject still writes a
 * vtable and an empty table, so the finished buffer holds a valid root even though it carries no
 * data.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_BOOKMARK_LIST_GET_REQ : Table {
  public static GS_BOOKMARK_LIST_GET_REQ GetRootAsGS_BOOKMARK_LIST_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_BOOKMARK_LIST_GET_REQ(_bb, new GS_BOOKMARK_LIST_GET_REQ()); }
  public static GS_BOOKMARK_LIST_GET_REQ GetRootAsGS_BOOKMARK_LIST_GET_REQ(ByteBuffer _bb, GS_BOOKMARK_LIST_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_BOOKMARK_LIST_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// With zero slots there is nothing to add, so End may be called straight after Start.
  /// </summary>
  public static void StartGS_BOOKMARK_LIST_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(0); }
  public static Offset<GS_BOOKMARK_LIST_GET_REQ> EndGS_BOOKMARK_LIST_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_BOOKMARK_LIST_GET_REQ>(o);
  }
  public static void FinishGS_BOOKMARK_LIST_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_BOOKMARK_LIST_GET_REQ> offset) { builder.Finish(offset.Value); }
};


}
