/*
 * Reads and writes an eight-slot FlatBuffers table: a result code, a nested ITEM, a vector of ITEM
 * tables, two 64-bit buff times, an item kind, a nested ASSET and a flag. Nested ITEM and ASSET
 * tables and the ITEM vector are built first and passed in as offsets. CreateGS_ITEM_USE_ACK then
 * writes the scalars and references into one table, and FinishGS_ITEM_USE_ACKBuffer makes it the
 * root. Each property resolves its slot through the vtable and returns 0, false or null when the
 * slot is absent.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_ITEM_USE_ACK : Table {
  public static GS_ITEM_USE_ACK GetRootAsGS_ITEM_USE_ACK(ByteBuffer _bb) { return GetRootAsGS_ITEM_USE_ACK(_bb, new GS_ITEM_USE_ACK()); }
  public static GS_ITEM_USE_ACK GetRootAsGS_ITEM_USE_ACK(ByteBuffer _bb, GS_ITEM_USE_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_ITEM_USE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Allocates a new ITEM wrapper on every access, whereas GetUseItem with a reused object avoids
  /// that. Returns null when the reply carries no item.
  /// </summary>
  public ITEM UseItem { get { return GetUseItem(new ITEM()); } }
  public ITEM GetUseItem(ITEM obj) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public ITEM GetCurGiveItem(int j) { return GetCurGiveItem(new ITEM(), j); }
  /// <summary>
  /// Slot 2, at vtable offset 8, holds a vector of 4-byte relative offsets. Element j sits at the
  /// data start plus j × 4, so for j = 2 the entry is read 8 bytes in, and __indirect follows it to
  /// the ITEM table. j must be below CurGiveItemLength.
  /// </summary>
  public ITEM GetCurGiveItem(ITEM obj, int j) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int CurGiveItemLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Reads 8 bytes at the table start plus the slot's field offset. An absent slot reads as 0, the
  /// same as a stored 0, because the builder drops values equal to the default.
  /// </summary>
  public long BuffStartTime { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long BuffEndTime { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int DisuseBuffItemKind { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public ASSET CurAsset { get { return GetCurAsset(new ASSET()); } }
  public ASSET GetCurAsset(ASSET obj) { int o = __offset(16); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  /// <summary>
  /// Stored as one byte, and any nonzero byte reads as true.
  /// </summary>
  public bool UseEffect { get { int o = __offset(18); return o != 0 ? 0!=bb.Get(o + bb_pos) : (bool)false; } }

  public static Offset<GS_ITEM_USE_ACK> CreateGS_ITEM_USE_ACK(FlatBufferBuilder builder,
      int Result = 0,
      Offset<ITEM> UseItemOffset = default(Offset<ITEM>),
      VectorOffset CurGiveItemOffset = default(VectorOffset),
      long BuffStartTime = 0,
      long BuffEndTime = 0,
      int DisuseBuffItemKind = 0,
      Offset<ASSET> CurAssetOffset = default(Offset<ASSET>),
      bool UseEffect = false) {
    // Fields are added widest first: the two 8-byte longs, then the 4-byte offsets and ints, then
    // the 1-byte bool, which keeps alignment padding small. Readers find each value by its slot
    // number, not by this order.
    builder.StartObject(8);
    GS_ITEM_USE_ACK.AddBuffEndTime(builder, BuffEndTime);
    GS_ITEM_USE_ACK.AddBuffStartTime(builder, BuffStartTime);
    GS_ITEM_USE_ACK.AddCurAsset(builder, CurAssetOffset);
    GS_ITEM_USE_ACK.AddDisuseBuffItemKind(builder, DisuseBuffItemKind);
    GS_ITEM_USE_ACK.AddCurGiveItem(builder, CurGiveItemOffset);
    GS_ITEM_USE_ACK.AddUseItem(builder, UseItemOffset);
    GS_ITEM_USE_ACK.AddResult(builder, Result);
    GS_ITEM_USE_ACK.AddUseEffect(builder, UseEffect);
    return GS_ITEM_USE_ACK.EndGS_ITEM_USE_ACK(builder);
  }

  public static void StartGS_ITEM_USE_ACK(FlatBufferBuilder builder) { builder.StartObject(8); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddUseItem(FlatBufferBuilder builder, Offset<ITEM> UseItemOffset) { builder.AddOffset(1, UseItemOffset.Value, 0); }
  public static void AddCurGiveItem(FlatBufferBuilder builder, VectorOffset CurGiveItemOffset) { builder.AddOffset(2, CurGiveItemOffset.Value, 0); }
  /// <summary>
  /// Offsets are pushed in reverse because the builder grows toward the front. Each AddOffset turns
  /// an absolute offset into one relative to its own position, so the ITEM tables must already be
  /// built.
  /// </summary>
  public static VectorOffset CreateCurGiveItemVector(FlatBufferBuilder builder, Offset<ITEM>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartCurGiveItemVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddBuffStartTime(FlatBufferBuilder builder, long BuffStartTime) { builder.AddLong(3, BuffStartTime, 0); }
  public static void AddBuffEndTime(FlatBufferBuilder builder, long BuffEndTime) { builder.AddLong(4, BuffEndTime, 0); }
  public static void AddDisuseBuffItemKind(FlatBufferBuilder builder, int DisuseBuffItemKind) { builder.AddInt(5, DisuseBuffItemKind, 0); }
  public static void AddCurAsset(FlatBufferBuilder builder, Offset<ASSET> CurAssetOffset) { builder.AddOffset(6, CurAssetOffset.Value, 0); }
  /// <summary>
  /// false equals the default, so nothing is written and UseEffect reads back false through the
  /// absent-slot path.
  /// </summary>
  public static void AddUseEffect(FlatBufferBuilder builder, bool UseEffect) { builder.AddBool(7, UseEffect, false); }
  public static Offset<GS_ITEM_USE_ACK> EndGS_ITEM_USE_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_ITEM_USE_ACK>(o);
  }
  public static void FinishGS_ITEM_USE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_ITEM_USE_ACK> offset) { builder.Finish(offset.Value); }
};

}
