/*
 * Request counterpart of the set-reply table, with five slots. It carries the bookmark name as raw
 * bytes plus its type, X and Y position and target type. The name vector has to be created before
 * the table is started; then the fields are added, the table is ended and the buffer is finished
 * as root. Readers fetch the root and read properties that default to 0 when a field was left out.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_BOOKMARK_SET_REQ : Table {
  public static GS_BOOKMARK_SET_REQ GetRootAsGS_BOOKMARK_SET_REQ(ByteBuffer _bb) { return GetRootAsGS_BOOKMARK_SET_REQ(_bb, new GS_BOOKMARK_SET_REQ()); }
  public static GS_BOOKMARK_SET_REQ GetRootAsGS_BOOKMARK_SET_REQ(ByteBuffer _bb, GS_BOOKMARK_SET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_BOOKMARK_SET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slot 0 here is the name vector, so its vtable offset is 4. The reply table keeps the name in
  /// slot 2, so the two tables cannot be read interchangeably.
  /// </summary>
  public byte GetBookmarkName(int j) { int o = __offset(4); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int BookmarkNameLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns null when no name was written. This lets a caller tell an absent name from one built
  /// from an empty array, which yields an empty segment.
  /// </summary>
  public ArraySegment<byte>? GetBookmarkNameBytes() { return __vector_as_arraysegment(4); }
  public byte BookmarkType { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public short PosX { get { int o = __offset(8); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short PosY { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public byte TargetType { get { int o = __offset(12); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }

  public static Offset<GS_BOOKMARK_SET_REQ> CreateGS_BOOKMARK_SET_REQ(FlatBufferBuilder builder,
      VectorOffset BookmarkNameOffset = default(VectorOffset),
      byte BookmarkType = 0,
      short PosX = 0,
      short PosY = 0,
      byte TargetType = 0) {
    // Fields are added largest first: the name offset, then the shorts, then the bytes. A default
    // VectorOffset of 0 makes AddOffset skip the slot, so the name reads as absent.
    builder.StartObject(5);
    GS_BOOKMARK_SET_REQ.AddBookmarkName(builder, BookmarkNameOffset);
    GS_BOOKMARK_SET_REQ.AddPosY(builder, PosY);
    GS_BOOKMARK_SET_REQ.AddPosX(builder, PosX);
    GS_BOOKMARK_SET_REQ.AddTargetType(builder, TargetType);
    GS_BOOKMARK_SET_REQ.AddBookmarkType(builder, BookmarkType);
    return GS_BOOKMARK_SET_REQ.EndGS_BOOKMARK_SET_REQ(builder);
  }

  public static void StartGS_BOOKMARK_SET_REQ(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddBookmarkName(FlatBufferBuilder builder, VectorOffset BookmarkNameOffset) { builder.AddOffset(0, BookmarkNameOffset.Value, 0); }
  /// <summary>
  /// For bytes {1, 2, 3} the loop adds 3, 2, 1, and the reader then sees 1, 2, 3 in order.
  /// </summary>
  public static VectorOffset CreateBookmarkNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartBookmarkNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddBookmarkType(FlatBufferBuilder builder, byte BookmarkType) { builder.AddByte(1, BookmarkType, 0); }
  public static void AddPosX(FlatBufferBuilder builder, short PosX) { builder.AddShort(2, PosX, 0); }
  public static void AddPosY(FlatBufferBuilder builder, short PosY) { builder.AddShort(3, PosY, 0); }
  public static void AddTargetType(FlatBufferBuilder builder, byte TargetType) { builder.AddByte(4, TargetType, 0); }
  public static Offset<GS_BOOKMARK_SET_REQ> EndGS_BOOKMARK_SET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_BOOKMARK_SET_REQ>(o);
  }
  public static void FinishGS_BOOKMARK_SET_REQBuffer(FlatBufferBuilder builder, Offset<GS_BOOKMARK_SET_REQ> offset) { builder.Finish(offset.Value); }
};


}
