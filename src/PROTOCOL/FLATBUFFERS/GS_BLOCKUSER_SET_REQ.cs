/*
 * Encodes and decodes a FlatBuffers table that carries one nested BLOCKUSER_INFO table. Readers
 * call a GetRootAs overload on a received buffer and then read BlockUserInfo. Writers build the
 * BLOCKUSER_INFO first and pass its offset to CreateGS_BLOCKUSER_SET_REQ or to the Start/Add/End
 * sequence. They then seal the buffer with FinishGS_BLOCKUSER_SET_REQBuffer.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_BLOCKUSER_SET_REQ : Table {
  public static GS_BLOCKUSER_SET_REQ GetRootAsGS_BLOCKUSER_SET_REQ(ByteBuffer _bb) { return GetRootAsGS_BLOCKUSER_SET_REQ(_bb, new GS_BLOCKUSER_SET_REQ()); }
  /// <summary>
  /// The root position is the int stored at the buffer's current Position plus that Position.
  /// Passing obj lets a caller reuse one instance instead of allocating a new one.
  /// </summary>
  public static GS_BLOCKUSER_SET_REQ GetRootAsGS_BLOCKUSER_SET_REQ(ByteBuffer _bb, GS_BLOCKUSER_SET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_BLOCKUSER_SET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public BLOCKUSER_INFO BlockUserInfo { get { return GetBlockUserInfo(new BLOCKUSER_INFO()); } }
  /// <summary>
  /// Slot 0 sits at vtable offset 4. A zero offset means the field was never written, so null is
  /// returned instead of a view.
  /// </summary>
  public BLOCKUSER_INFO GetBlockUserInfo(BLOCKUSER_INFO obj) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  public static Offset<GS_BLOCKUSER_SET_REQ> CreateGS_BLOCKUSER_SET_REQ(FlatBufferBuilder builder,
      Offset<BLOCKUSER_INFO> BlockUserInfoOffset = default(Offset<BLOCKUSER_INFO>)) {
    // The nested table must already be built before this call, because the builder cannot create
    // another object while this one is open.
    builder.StartObject(1);
    GS_BLOCKUSER_SET_REQ.AddBlockUserInfo(builder, BlockUserInfoOffset);
    return GS_BLOCKUSER_SET_REQ.EndGS_BLOCKUSER_SET_REQ(builder);
  }

  public static void StartGS_BLOCKUSER_SET_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddBlockUserInfo(FlatBufferBuilder builder, Offset<BLOCKUSER_INFO> BlockUserInfoOffset) { builder.AddOffset(0, BlockUserInfoOffset.Value, 0); }
  public static Offset<GS_BLOCKUSER_SET_REQ> EndGS_BLOCKUSER_SET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_BLOCKUSER_SET_REQ>(o);
  }
  public static void FinishGS_BLOCKUSER_SET_REQBuffer(FlatBufferBuilder builder, Offset<GS_BLOCKUSER_SET_REQ> offset) { builder.Finish(offset.Value); }
};


}
