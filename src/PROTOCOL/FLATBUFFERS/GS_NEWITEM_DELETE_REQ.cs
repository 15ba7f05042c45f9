/*
 * Wraps a table whose only field is an int ItemKind vector in slot 0. The vector has to exist
 * before the table is opened, so callers first run CreateItemKindVector, or StartItemKindVector
 * plus reversed AddInt calls and EndVector, then CreateGS_NEWITEM_DELETE_REQ or Start, AddItemKind
 * and End, then Finish. Readers use GetRootAs, ItemKindLength and GetItemKind.
 */
using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
public sealed class GS_NEWITEM_DELETE_REQ : Table {
  public static GS_NEWITEM_DELETE_REQ GetRootAsGS_NEWITEM_DELETE_REQ(ByteBuffer _bb) { return GetRootAsGS_NEWITEM_DELETE_REQ(_bb, new GS_NEWITEM_DELETE_REQ()); }
  public static GS_NEWITEM_DELETE_REQ GetRootAsGS_NEWITEM_DELETE_REQ(ByteBuffer _bb, GS_NEWITEM_DELETE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_NEWITEM_DELETE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Reads the 4-byte element at vector start plus j * 4 with no bounds check against
  /// ItemKindLength; an absent vector yields 0.
  /// </summary>
  public int GetItemKind(int j) { int o = __offset(4); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  public int ItemKindLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Gives the raw little-endian bytes of the vector, or null if it was never written.
  /// </summary>
  public ArraySegment<byte>? GetItemKindBytes() { return __vector_as_arraysegment(4); }

  public static Offset<GS_NEWITEM_DELETE_REQ> CreateGS_NEWITEM_DELETE_REQ(FlatBufferBuilder builder,
      VectorOffset ItemKindOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GS_NEWITEM_DELETE_REQ.AddItemKind(builder, ItemKindOffset);
    return GS_NEWITEM_DELETE_REQ.EndGS_NEWITEM_DELETE_REQ(builder);
  }

  public static void StartGS_NEWITEM_DELETE_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// Slot 0 corresponds to vtable entry 4 used by the readers; an offset of 0 leaves the field out.
  /// </summary>
  public static void AddItemKind(FlatBufferBuilder builder, VectorOffset ItemKindOffset) { builder.AddOffset(0, ItemKindOffset.Value, 0); }
  /// <summary>
  /// Pushes data in reverse because the builder grows backwards, keeping data[0] at index 0 for
  /// readers; an empty array yields an empty but present vector.
  /// </summary>
  public static VectorOffset CreateItemKindVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this the caller must push exactly numElems ints, last element first, and close with
  /// builder.EndVector to get the VectorOffset.
  /// </summary>
  public static void StartItemKindVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_NEWITEM_DELETE_REQ> EndGS_NEWITEM_DELETE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_NEWITEM_DELETE_REQ>(o);
  }
  public static void FinishGS_NEWITEM_DELETE_REQBuffer(FlatBufferBuilder builder, Offset<GS_NEWITEM_DELETE_REQ> offset) { builder.Finish(offset.Value); }
};


}
