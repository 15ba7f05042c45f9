/*
 * Reads and writes a table of three 32-bit ints, ItemKind, ItemNum and ItemCurNum, in slots 0 to
 * 2. It has no Finish helper, so the offset from EndUSE_ITEM is either stored in another table or
 * passed to builder.Finish by the caller. GetRootAsUSE_ITEM applies only when this table is the
 * buffer root.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class USE_ITEM : Table {
  public static USE_ITEM GetRootAsUSE_ITEM(ByteBuffer _bb) { return GetRootAsUSE_ITEM(_bb, new USE_ITEM()); }
  public static USE_ITEM GetRootAsUSE_ITEM(ByteBuffer _bb, USE_ITEM obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public USE_ITEM __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int ItemKind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int ItemNum { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Slot 2 is at vtable offset 8. Each absent or zero-valued field reads as 0.
  /// </summary>
  public int ItemCurNum { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<USE_ITEM> CreateUSE_ITEM(FlatBufferBuilder builder,
      int ItemKind = 0,
      int ItemNum = 0,
      int ItemCurNum = 0) {
    builder.StartObject(3);
    // Fields are added in reverse slot order. All three are 4-byte ints, so the order leaves
    // layout and padding unchanged.
    USE_ITEM.AddItemCurNum(builder, ItemCurNum);
    USE_ITEM.AddItemNum(builder, ItemNum);
    USE_ITEM.AddItemKind(builder, ItemKind);
    return USE_ITEM.EndUSE_ITEM(builder);
  }

  public static void StartUSE_ITEM(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddItemKind(FlatBufferBuilder builder, int ItemKind) { builder.AddInt(0, ItemKind, 0); }
  public static void AddItemNum(FlatBufferBuilder builder, int ItemNum) { builder.AddInt(1, ItemNum, 0); }
  public static void AddItemCurNum(FlatBufferBuilder builder, int ItemCurNum) { builder.AddInt(2, ItemCurNum, 0); }
  public static Offset<USE_ITEM> EndUSE_ITEM(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<USE_ITEM>(o);
  }
};

}
