// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

/// <summary>
/// 프리패블로 만들어질 필요 아이템
/// </summary>
public sealed class NEED_ITEM : Table {
  public static NEED_ITEM GetRootAsNEED_ITEM(ByteBuffer _bb) { return GetRootAsNEED_ITEM(_bb, new NEED_ITEM()); }
  public static NEED_ITEM GetRootAsNEED_ITEM(ByteBuffer _bb, NEED_ITEM obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Rebinds this accessor to a table position and buffer and returns itself, so one instance can
  /// be reused for many tables without allocating.
  /// </summary>
  public NEED_ITEM __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int ItemKind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int ItemCount { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Slot 2 sits at vtable offset 4 + 2 × 2 = 8; like the two fields above, it reads as 0 when not
  /// stored.
  /// </summary>
  public int ItemCountSvr { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<NEED_ITEM> CreateNEED_ITEM(FlatBufferBuilder builder,
      int ItemKind = 0,
      int ItemCount = 0,
      int ItemCountSvr = 0) {
    // Three slots match the three Add calls; every field is a 4-byte int, so the add order causes
    // no padding between them.
    builder.StartObject(3);
    NEED_ITEM.AddItemCountSvr(builder, ItemCountSvr);
    NEED_ITEM.AddItemCount(builder, ItemCount);
    NEED_ITEM.AddItemKind(builder, ItemKind);
    return NEED_ITEM.EndNEED_ITEM(builder);
  }

  public static void StartNEED_ITEM(FlatBufferBuilder builder) { builder.StartObject(3); }
  /// <summary>
  /// A value equal to the default 0 is not written unless the builder forces defaults, which keeps
  /// the table small.
  /// </summary>
  public static void AddItemKind(FlatBufferBuilder builder, int ItemKind) { builder.AddInt(0, ItemKind, 0); }
  public static void AddItemCount(FlatBufferBuilder builder, int ItemCount) { builder.AddInt(1, ItemCount, 0); }
  public static void AddItemCountSvr(FlatBufferBuilder builder, int ItemCountSvr) { builder.AddInt(2, ItemCountSvr, 0); }
  public static Offset<NEED_ITEM> EndNEED_ITEM(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<NEED_ITEM>(o);
  }
};


}
