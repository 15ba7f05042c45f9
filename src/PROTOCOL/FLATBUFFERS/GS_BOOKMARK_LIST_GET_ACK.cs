/*
 * Holds a vector of BOOKMARK_INFO tables as a list reply. Readers take BookmarksLength and fetch
 * each element with GetBookmarks(j). Writers build every BOOKMARK_INFO and collect their offsets
 * into a vector with CreateBookmarksVector, or with StartBookmarksVector, manual AddOffset calls
 * and EndVector. Only then do they start this table, because the builder cannot build a vector
 * while a table is open.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_BOOKMARK_LIST_GET_ACK : Table {
  public static GS_BOOKMARK_LIST_GET_ACK GetRootAsGS_BOOKMARK_LIST_GET_ACK(ByteBuffer _bb) { return GetRootAsGS_BOOKMARK_LIST_GET_ACK(_bb, new GS_BOOKMARK_LIST_GET_ACK()); }
  public static GS_BOOKMARK_LIST_GET_ACK GetRootAsGS_BOOKMARK_LIST_GET_ACK(ByteBuffer _bb, GS_BOOKMARK_LIST_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_BOOKMARK_LIST_GET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public BOOKMARK_INFO GetBookmarks(int j) { return GetBookmarks(new BOOKMARK_INFO(), j); }
  /// <summary>
  /// __vector gives the start of the element area, and each element is a 4-byte relative offset. So
  /// element j sits at start + j × 4, and __indirect turns that into the table's position. j is
  /// expected to be below BookmarksLength.
  /// </summary>
  public BOOKMARK_INFO GetBookmarks(BOOKMARK_INFO obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  /// <summary>
  /// An absent field yields 0, so an empty list and a missing list read the same.
  /// </summary>
  public int BookmarksLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<GS_BOOKMARK_LIST_GET_ACK> CreateGS_BOOKMARK_LIST_GET_ACK(FlatBufferBuilder builder,
      VectorOffset BookmarksOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GS_BOOKMARK_LIST_GET_ACK.AddBookmarks(builder, BookmarksOffset);
    return GS_BOOKMARK_LIST_GET_ACK.EndGS_BOOKMARK_LIST_GET_ACK(builder);
  }

  public static void StartGS_BOOKMARK_LIST_GET_ACK(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddBookmarks(FlatBufferBuilder builder, VectorOffset BookmarksOffset) { builder.AddOffset(0, BookmarksOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so the loop adds the last offset first. For data {A, B, C}
  /// it adds C, B, A, and the finished vector reads A, B, C.
  /// </summary>
  public static VectorOffset CreateBookmarksVector(FlatBufferBuilder builder, Offset<BOOKMARK_INFO>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartBookmarksVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_BOOKMARK_LIST_GET_ACK> EndGS_BOOKMARK_LIST_GET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_BOOKMARK_LIST_GET_ACK>(o);
  }
  public static void FinishGS_BOOKMARK_LIST_GET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_BOOKMARK_LIST_GET_ACK> offset) { builder.Finish(offset.Value); }
};


}
