/*
 * Wraps a table with an int Result in slot 0 and an int ItemKind vector in slot 1. The vector must
 * be built first, with CreateItemKindVector or with StartItemKindVector, AddInt calls and
 * EndVector, before the table is started, because the builder cannot nest a vector inside an open
 * table. Then comes CreateGS_NEWITEM_DELETE_ACK or Start, Add and End, then Finish. Readers start
 * at GetRootAs and index the vector up to ItemKindLength.
 */
using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
public sealed class GS_NEWITEM_DELETE_ACK : Table {
  public static GS_NEWITEM_DELETE_ACK GetRootAsGS_NEWITEM_DELETE_ACK(ByteBuffer _bb) { return GetRootAsGS_NEWITEM_DELETE_ACK(_bb, new GS_NEWITEM_DELETE_ACK()); }
  public static GS_NEWITEM_DELETE_ACK GetRootAsGS_NEWITEM_DELETE_ACK(ByteBuffer _bb, GS_NEWITEM_DELETE_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_NEWITEM_DELETE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// An absent field reads as 0, and because AddResult passes 0 as its default, a Result of 0 is
  /// normally not stored at all.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Elements are 4 bytes wide, so j = 2 reads at the vector's data start plus 8; j is not checked
  /// against ItemKindLength, and an absent vector returns 0 just like a stored 0.
  /// </summary>
  public int GetItemKind(int j) { int o = __offset(6); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  public int ItemKindLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns the vector's raw little-endian bytes, or null when the field is absent.
  /// </summary>
  public ArraySegment<byte>? GetItemKindBytes() { return __vector_as_arraysegment(6); }

  public static Offset<GS_NEWITEM_DELETE_ACK> CreateGS_NEWITEM_DELETE_ACK(FlatBufferBuilder builder,
      int Result = 0,
      VectorOffset ItemKindOffset = default(VectorOffset)) {
    builder.StartObject(2);
    // Each Add names its slot explicitly, so the order of these two calls does not change which
    // value a reader gets for each field.
    GS_NEWITEM_DELETE_ACK.AddItemKind(builder, ItemKindOffset);
    GS_NEWITEM_DELETE_ACK.AddResult(builder, Result);
    return GS_NEWITEM_DELETE_ACK.EndGS_NEWITEM_DELETE_ACK(builder);
  }

  public static void StartGS_NEWITEM_DELETE_ACK(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  /// <summary>
  /// A vector offset of 0 means none was built, and the builder then leaves the field out.
  /// </summary>
  public static void AddItemKind(FlatBufferBuilder builder, VectorOffset ItemKindOffset) { builder.AddOffset(1, ItemKindOffset.Value, 0); }
  /// <summary>
  /// The builder writes from the back, so elements are pushed last to first: for {5, 7} it adds 7
  /// then 5, and GetItemKind(0) returns 5.
  /// </summary>
  public static VectorOffset CreateItemKindVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartItemKindVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_NEWITEM_DELETE_ACK> EndGS_NEWITEM_DELETE_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_NEWITEM_DELETE_ACK>(o);
  }
  public static void FinishGS_NEWITEM_DELETE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_NEWITEM_DELETE_ACK> offset) { builder.Finish(offset.Value); }
};


}
