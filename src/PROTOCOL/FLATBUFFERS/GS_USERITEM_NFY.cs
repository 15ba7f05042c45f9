/*
 * Reads and builds a FlatBuffers table with an int Num and a vector of ITEM tables. The ITEM
 * tables, and then the vector, must be built before Start is called, because a table cannot be
 * open while nested data is written. The vector's offset is then passed to AddItemInfo or to
 * Create. Nothing here ties Num to the vector's length.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_USERITEM_NFY : Table {
  public static GS_USERITEM_NFY GetRootAsGS_USERITEM_NFY(ByteBuffer _bb) { return GetRootAsGS_USERITEM_NFY(_bb, new GS_USERITEM_NFY()); }
  public static GS_USERITEM_NFY GetRootAsGS_USERITEM_NFY(ByteBuffer _bb, GS_USERITEM_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_USERITEM_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Num { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public ITEM GetItemInfo(int j) { return GetItemInfo(new ITEM(), j); }
  /// <summary>
  /// Each element is a 4-byte offset, so element j sits at the vector start plus j * 4, and
  /// __indirect follows it to the ITEM table. j should stay below ItemInfoLength. null comes back
  /// when the vector is absent.
  /// </summary>
  public ITEM GetItemInfo(ITEM obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  /// <summary>
  /// An absent vector reads as length 0.
  /// </summary>
  public int ItemInfoLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<GS_USERITEM_NFY> CreateGS_USERITEM_NFY(FlatBufferBuilder builder,
      int num = 0,
      VectorOffset Item_InfoOffset = default(VectorOffset)) {
    builder.StartObject(2);
    GS_USERITEM_NFY.AddItemInfo(builder, Item_InfoOffset);
    GS_USERITEM_NFY.AddNum(builder, num);
    return GS_USERITEM_NFY.EndGS_USERITEM_NFY(builder);
  }

  public static void StartGS_USERITEM_NFY(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddNum(FlatBufferBuilder builder, int num) { builder.AddInt(0, num, 0); }
  /// <summary>
  /// A default VectorOffset has Value 0, which equals the default here, so no vector slot is
  /// written and readers see no items.
  /// </summary>
  public static void AddItemInfo(FlatBufferBuilder builder, VectorOffset ItemInfoOffset) { builder.AddOffset(1, ItemInfoOffset.Value, 0); }
  /// <summary>
  /// Elements are added from last to first because the builder fills the buffer from its end. For
  /// example, data [a, b, c] is pushed as c, b, a and reads back as a, b, c.
  /// </summary>
  public static VectorOffset CreateItemInfoVector(FlatBufferBuilder builder, Offset<ITEM>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartItemInfoVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_USERITEM_NFY> EndGS_USERITEM_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_USERITEM_NFY>(o);
  }
  public static void FinishGS_USERITEM_NFYBuffer(FlatBufferBuilder builder, Offset<GS_USERITEM_NFY> offset) { builder.Finish(offset.Value); }
};


}
