/*
 * Carries a single short, BookmarkID, as a FlatBuffers table. Readers get the root from a buffer
 * and read the field. Writers create, add, end and finish, in that order.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_BOOKMARK_DELETE_REQ : Table {
  public static GS_BOOKMARK_DELETE_REQ GetRootAsGS_BOOKMARK_DELETE_REQ(ByteBuffer _bb) { return GetRootAsGS_BOOKMARK_DELETE_REQ(_bb, new GS_BOOKMARK_DELETE_REQ()); }
  public static GS_BOOKMARK_DELETE_REQ GetRootAsGS_BOOKMARK_DELETE_REQ(ByteBuffer _bb, GS_BOOKMARK_DELETE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_BOOKMARK_DELETE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// When slot 0 is absent from the vtable the getter returns 0. A sender that passed 0 produces
  /// the same result, since AddShort skips the default.
  /// </summary>
  public short BookmarkID { get { int o = __offset(4); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  public static Offset<GS_BOOKMARK_DELETE_REQ> CreateGS_BOOKMARK_DELETE_REQ(FlatBufferBuilder builder,
      short BookmarkID = 0) {
    // StartObject takes the slot count, here 1, and must come before any Add call.
    builder.StartObject(1);
    GS_BOOKMARK_DELETE_REQ.AddBookmarkID(builder, BookmarkID);
    return GS_BOOKMARK_DELETE_REQ.EndGS_BOOKMARK_DELETE_REQ(builder);
  }

  public static void StartGS_BOOKMARK_DELETE_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddBookmarkID(FlatBufferBuilder builder, short BookmarkID) { builder.AddShort(0, BookmarkID, 0); }
  public static Offset<GS_BOOKMARK_DELETE_REQ> EndGS_BOOKMARK_DELETE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_BOOKMARK_DELETE_REQ>(o);
  }
  public static void FinishGS_BOOKMARK_DELETE_REQBuffer(FlatBufferBuilder builder, Offset<GS_BOOKMARK_DELETE_REQ> offset) { builder.Finish(offset.Value); }
};


}
