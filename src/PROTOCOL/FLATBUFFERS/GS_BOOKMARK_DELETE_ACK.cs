/*
 * Wraps a two-field reply table holding an int Result and a short BookmarkID. Reading works
 * directly on the received ByteBuffer. Writing goes through CreateGS_BOOKMARK_DELETE_ACK, or
 * through Start, the two Add calls and End, followed by Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_BOOKMARK_DELETE_ACK : Table {
  public static GS_BOOKMARK_DELETE_ACK GetRootAsGS_BOOKMARK_DELETE_ACK(ByteBuffer _bb) { return GetRootAsGS_BOOKMARK_DELETE_ACK(_bb, new GS_BOOKMARK_DELETE_ACK()); }
  public static GS_BOOKMARK_DELETE_ACK GetRootAsGS_BOOKMARK_DELETE_ACK(ByteBuffer _bb, GS_BOOKMARK_DELETE_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_BOOKMARK_DELETE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable offset 4 is slot 0 and 6 is slot 1, following 4 + 2 × slot. A missing field reads as 0.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short BookmarkID { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  public static Offset<GS_BOOKMARK_DELETE_ACK> CreateGS_BOOKMARK_DELETE_ACK(FlatBufferBuilder builder,
      int Result = 0,
      short BookmarkID = 0) {
    // Result, the wider field, is added before the short; this order only affects padding in the
    // built table.
    builder.StartObject(2);
    GS_BOOKMARK_DELETE_ACK.AddResult(builder, Result);
    GS_BOOKMARK_DELETE_ACK.AddBookmarkID(builder, BookmarkID);
    return GS_BOOKMARK_DELETE_ACK.EndGS_BOOKMARK_DELETE_ACK(builder);
  }

  public static void StartGS_BOOKMARK_DELETE_ACK(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// The builder omits a value equal to the default 0 unless ForceDefaults is set. So a Result of 0
  /// is sent as an absent field and still reads back as 0.
  /// </summary>
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddBookmarkID(FlatBufferBuilder builder, short BookmarkID) { builder.AddShort(1, BookmarkID, 0); }
  public static Offset<GS_BOOKMARK_DELETE_ACK> EndGS_BOOKMARK_DELETE_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_BOOKMARK_DELETE_ACK>(o);
  }
  public static void FinishGS_BOOKMARK_DELETE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_BOOKMARK_DELETE_ACK> offset) { builder.Finish(offset.Value); }
};


}
