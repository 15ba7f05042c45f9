/*
 * Reads and writes a FlatBuffers root request holding a nested USE_ITEM table, a
 * DisuseBuffItemKind and a TargetID. The sender must build the USE_ITEM table first, pass its
 * offset to CreateGS_ITEM_USE_REQ, and then call FinishGS_ITEM_USE_REQBuffer. The receiver reads
 * the request back with GetRootAsGS_ITEM_USE_REQ.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class GS_ITEM_USE_REQ : Table {
  public static GS_ITEM_USE_REQ GetRootAsGS_ITEM_USE_REQ(ByteBuffer _bb) { return GetRootAsGS_ITEM_USE_REQ(_bb, new GS_ITEM_USE_REQ()); }
  public static GS_ITEM_USE_REQ GetRootAsGS_ITEM_USE_REQ(ByteBuffer _bb, GS_ITEM_USE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_ITEM_USE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Allocates a new USE_ITEM on each read. GetUseItem reuses a caller's object instead, and both
  /// return null when no UseItem was written.
  /// </summary>
  public USE_ITEM UseItem { get { return GetUseItem(new USE_ITEM()); } }
  public USE_ITEM GetUseItem(USE_ITEM obj) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public int DisuseBuffItemKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long TargetID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_ITEM_USE_REQ> CreateGS_ITEM_USE_REQ(FlatBufferBuilder builder,
      Offset<USE_ITEM> UseItemOffset = default(Offset<USE_ITEM>),
      int DisuseBuffItemKind = 0,
      long TargetID = 0) {
    builder.StartObject(3);
    // TargetID, the long, goes first for alignment. UseItem's offset is added last even though it
    // has slot 0.
    GS_ITEM_USE_REQ.AddTargetID(builder, TargetID);
    GS_ITEM_USE_REQ.AddDisuseBuffItemKind(builder, DisuseBuffItemKind);
    GS_ITEM_USE_REQ.AddUseItem(builder, UseItemOffset);
    return GS_ITEM_USE_REQ.EndGS_ITEM_USE_REQ(builder);
  }

  public static void StartGS_ITEM_USE_REQ(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddUseItem(FlatBufferBuilder builder, Offset<USE_ITEM> UseItemOffset) { builder.AddOffset(0, UseItemOffset.Value, 0); }
  public static void AddDisuseBuffItemKind(FlatBufferBuilder builder, int DisuseBuffItemKind) { builder.AddInt(1, DisuseBuffItemKind, 0); }
  public static void AddTargetID(FlatBufferBuilder builder, long TargetID) { builder.AddLong(2, TargetID, 0); }
  public static Offset<GS_ITEM_USE_REQ> EndGS_ITEM_USE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_ITEM_USE_REQ>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsGS_ITEM_USE_REQ reads. After this call, the builder's
  /// bytes are the finished request.
  /// </summary>
  public static void FinishGS_ITEM_USE_REQBuffer(FlatBufferBuilder builder, Offset<GS_ITEM_USE_REQ> offset) { builder.Finish(offset.Value); }
};


}
