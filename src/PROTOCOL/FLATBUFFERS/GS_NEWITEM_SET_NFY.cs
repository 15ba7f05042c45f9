/*
 * Wraps a table with one field, an int ItemKind vector in slot 0. Writers build the vector before
 * starting the table, via CreateItemKindVector or StartItemKindVector, AddInt and EndVector, then
 * call CreateGS_NEWITEM_SET_NFY or Start, AddItemKind and End, and finish the buffer. Readers get
 * the table from GetRootAs and index the vector within ItemKindLength.
 */
using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
public sealed class GS_NEWITEM_SET_NFY : Table {
  public static GS_NEWITEM_SET_NFY GetRootAsGS_NEWITEM_SET_NFY(ByteBuffer _bb) { return GetRootAsGS_NEWITEM_SET_NFY(_bb, new GS_NEWITEM_SET_NFY()); }
  public static GS_NEWITEM_SET_NFY GetRootAsGS_NEWITEM_SET_NFY(ByteBuffer _bb, GS_NEWITEM_SET_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_NEWITEM_SET_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Reads element j at vector data plus j * 4, so j = 1 reads bytes 4 to 7; j is unchecked, and an
  /// absent vector gives 0.
  /// </summary>
  public int GetItemKind(int j) { int o = __offset(4); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  public int ItemKindLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns the vector's raw bytes in little-endian order, or null when the field is missing.
  /// </summary>
  public ArraySegment<byte>? GetItemKindBytes() { return __vector_as_arraysegment(4); }

  public static Offset<GS_NEWITEM_SET_NFY> CreateGS_NEWITEM_SET_NFY(FlatBufferBuilder builder,
      VectorOffset ItemKindOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GS_NEWITEM_SET_NFY.AddItemKind(builder, ItemKindOffset);
    return GS_NEWITEM_SET_NFY.EndGS_NEWITEM_SET_NFY(builder);
  }

  public static void StartGS_NEWITEM_SET_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// An offset of 0 tells the builder to omit the field, so ItemKindLength later reads 0.
  /// </summary>
  public static void AddItemKind(FlatBufferBuilder builder, VectorOffset ItemKindOffset) { builder.AddOffset(0, ItemKindOffset.Value, 0); }
  /// <summary>
  /// Pushes from the last element back because the builder fills toward the front, so data[0] ends
  /// up at index 0.
  /// </summary>
  public static VectorOffset CreateItemKindVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// Only opens the vector; exactly numElems AddInt calls in reverse order and a builder.EndVector
  /// call must follow.
  /// </summary>
  public static void StartItemKindVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_NEWITEM_SET_NFY> EndGS_NEWITEM_SET_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_NEWITEM_SET_NFY>(o);
  }
  public static void FinishGS_NEWITEM_SET_NFYBuffer(FlatBufferBuilder builder, Offset<GS_NEWITEM_SET_NFY> offset) { builder.Finish(offset.Value); }
};


}
