/*
 * Reads and writes a reply table that pairs a result code with a bookmark's ID, raw name bytes,
 * type, position and target type, seven slots in all. Readers get the root from a received buffer
 * and read each property, which falls back to 0 when absent. Writers must first build the name
 * byte vector, then open the table, add fields, close it and call Finish.
 * CreateGS_BOOKMARK_SET_ACK performs the middle steps with the offsets and values supplied.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_BOOKMARK_SET_ACK : Table {
  public static GS_BOOKMARK_SET_ACK GetRootAsGS_BOOKMARK_SET_ACK(ByteBuffer _bb) { return GetRootAsGS_BOOKMARK_SET_ACK(_bb, new GS_BOOKMARK_SET_ACK()); }
  public static GS_BOOKMARK_SET_ACK GetRootAsGS_BOOKMARK_SET_ACK(ByteBuffer _bb, GS_BOOKMARK_SET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_BOOKMARK_SET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short BookmarkID { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// Returns byte j of the name vector without decoding it. BookmarkNameLength gives the count, and
  /// GetBookmarkNameBytes gives the whole range as an ArraySegment, or null when the field is
  /// absent.
  /// </summary>
  public byte GetBookmarkName(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int BookmarkNameLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetBookmarkNameBytes() { return __vector_as_arraysegment(8); }
  /// <summary>
  /// Vtable offsets follow 4 + 2 × slot, so BookmarkType in slot 3 is at 10 and TargetType in slot
  /// 6 is at 16.
  /// </summary>
  public byte BookmarkType { get { int o = __offset(10); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public short PosX { get { int o = __offset(12); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short PosY { get { int o = __offset(14); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public byte TargetType { get { int o = __offset(16); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }

  public static Offset<GS_BOOKMARK_SET_ACK> CreateGS_BOOKMARK_SET_ACK(FlatBufferBuilder builder,
      int Result = 0,
      short BookmarkID = 0,
      VectorOffset BookmarkNameOffset = default(VectorOffset),
      byte BookmarkType = 0,
      short PosX = 0,
      short PosY = 0,
      byte TargetType = 0) {
    // Fields are added by size to keep padding low: the name offset and int first, then the three
    // shorts, then the two bytes. The slot numbers, not this order, decide where readers find each
    // field.
    builder.StartObject(7);
    GS_BOOKMARK_SET_ACK.AddBookmarkName(builder, BookmarkNameOffset);
    GS_BOOKMARK_SET_ACK.AddResult(builder, Result);
    GS_BOOKMARK_SET_ACK.AddPosY(builder, PosY);
    GS_BOOKMARK_SET_ACK.AddPosX(builder, PosX);
    GS_BOOKMARK_SET_ACK.AddBookmarkID(builder, BookmarkID);
    GS_BOOKMARK_SET_ACK.AddTargetType(builder, TargetType);
    GS_BOOKMARK_SET_ACK.AddBookmarkType(builder, BookmarkType);
    return GS_BOOKMARK_SET_ACK.EndGS_BOOKMARK_SET_ACK(builder);
  }

  public static void StartGS_BOOKMARK_SET_ACK(FlatBufferBuilder builder) { builder.StartObject(7); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddBookmarkID(FlatBufferBuilder builder, short BookmarkID) { builder.AddShort(1, BookmarkID, 0); }
  public static void AddBookmarkName(FlatBufferBuilder builder, VectorOffset BookmarkNameOffset) { builder.AddOffset(2, BookmarkNameOffset.Value, 0); }
  /// <summary>
  /// Loops from the end because the builder fills toward lower addresses. The 1-byte element size
  /// and alignment suit raw bytes. The vector can serve as BookmarkName only if it is built before
  /// StartGS_BOOKMARK_SET_ACK.
  /// </summary>
  public static VectorOffset CreateBookmarkNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this call, the caller adds numElems bytes in reverse order and calls EndVector on the
  /// builder to get the VectorOffset.
  /// </summary>
  public static void StartBookmarkNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddBookmarkType(FlatBufferBuilder builder, byte BookmarkType) { builder.AddByte(3, BookmarkType, 0); }
  public static void AddPosX(FlatBufferBuilder builder, short PosX) { builder.AddShort(4, PosX, 0); }
  public static void AddPosY(FlatBufferBuilder builder, short PosY) { builder.AddShort(5, PosY, 0); }
  public static void AddTargetType(FlatBufferBuilder builder, byte TargetType) { builder.AddByte(6, TargetType, 0); }
  public static Offset<GS_BOOKMARK_SET_ACK> EndGS_BOOKMARK_SET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_BOOKMARK_SET_ACK>(o);
  }
  public static void FinishGS_BOOKMARK_SET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_BOOKMARK_SET_ACK> offset) { builder.Finish(offset.Value); }
};


}
