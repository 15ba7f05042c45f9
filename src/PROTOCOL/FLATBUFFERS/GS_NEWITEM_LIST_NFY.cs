/*
 * Wraps a single-field table carrying an int ItemKind vector in slot 0. Building order is vector
 * first, through CreateItemKindVector or StartItemKindVector, AddInt and EndVector, since a table
 * cannot be open while the vector is written, then the table through CreateGS_NEWITEM_LIST_NFY or
 * Start, AddItemKind and End, then Finish. Receivers read with GetRootAs and iterate GetItemKind
 * below ItemKindLength.
 */
using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
public sealed class GS_NEWITEM_LIST_NFY : Table {
  public static GS_NEWITEM_LIST_NFY GetRootAsGS_NEWITEM_LIST_NFY(ByteBuffer _bb) { return GetRootAsGS_NEWITEM_LIST_NFY(_bb, new GS_NEWITEM_LIST_NFY()); }
  public static GS_NEWITEM_LIST_NFY GetRootAsGS_NEWITEM_LIST_NFY(ByteBuffer _bb, GS_NEWITEM_LIST_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_NEWITEM_LIST_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Index j maps to byte offset j * 4 from the vector's data; out-of-range j is not checked here,
  /// and a missing vector returns 0.
  /// </summary>
  public int GetItemKind(int j) { int o = __offset(4); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  public int ItemKindLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Null when the vector is absent, otherwise a segment over its raw little-endian bytes.
  /// </summary>
  public ArraySegment<byte>? GetItemKindBytes() { return __vector_as_arraysegment(4); }

  public static Offset<GS_NEWITEM_LIST_NFY> CreateGS_NEWITEM_LIST_NFY(FlatBufferBuilder builder,
      VectorOffset ItemKindOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GS_NEWITEM_LIST_NFY.AddItemKind(builder, ItemKindOffset);
    return GS_NEWITEM_LIST_NFY.EndGS_NEWITEM_LIST_NFY(builder);
  }

  public static void StartGS_NEWITEM_LIST_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// Passing an offset of 0 makes the builder skip the field, which readers then see as length 0.
  /// </summary>
  public static void AddItemKind(FlatBufferBuilder builder, VectorOffset ItemKindOffset) { builder.AddOffset(0, ItemKindOffset.Value, 0); }
  /// <summary>
  /// Elements go in from the end because the builder writes backwards; for {3, 4, 9}, 9 is added
  /// first and GetItemKind(0) later returns 3.
  /// </summary>
  public static VectorOffset CreateItemKindVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// Opens a 4-byte, 4-aligned vector; the caller then adds numElems ints in reverse and ends it
  /// with builder.EndVector.
  /// </summary>
  public static void StartItemKindVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_NEWITEM_LIST_NFY> EndGS_NEWITEM_LIST_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_NEWITEM_LIST_NFY>(o);
  }
  public static void FinishGS_NEWITEM_LIST_NFYBuffer(FlatBufferBuilder builder, Offset<GS_NEWITEM_LIST_NFY> offset) { builder.Finish(offset.Value); }
};


}
