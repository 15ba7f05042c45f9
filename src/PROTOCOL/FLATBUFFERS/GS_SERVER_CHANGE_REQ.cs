/*
 * Reads and builds a one-field FlatBuffers table holding the server id to change to. It is built
 * with Start, AddServerIDTo and End, then finished as the root so GetRootAsGS_SERVER_CHANGE_REQ
 * can find it.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class GS_SERVER_CHANGE_REQ : Table {
  public static GS_SERVER_CHANGE_REQ GetRootAsGS_SERVER_CHANGE_REQ(ByteBuffer _bb) { return GetRootAsGS_SERVER_CHANGE_REQ(_bb, new GS_SERVER_CHANGE_REQ()); }
  public static GS_SERVER_CHANGE_REQ GetRootAsGS_SERVER_CHANGE_REQ(ByteBuffer _bb, GS_SERVER_CHANGE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_SERVER_CHANGE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Here ServerIDTo is slot 0 (vtable byte 4), whereas in the ACK table it is slot 1 at byte 6. An
  /// absent field reads as 0.
  /// </summary>
  public int ServerIDTo { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_SERVER_CHANGE_REQ> CreateGS_SERVER_CHANGE_REQ(FlatBufferBuilder builder,
      int ServerID_To = 0) {
    builder.StartObject(1);
    GS_SERVER_CHANGE_REQ.AddServerIDTo(builder, ServerID_To);
    return GS_SERVER_CHANGE_REQ.EndGS_SERVER_CHANGE_REQ(builder);
  }

  public static void StartGS_SERVER_CHANGE_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// With a default of 0, passing 0 writes nothing, and the reader still returns 0.
  /// </summary>
  public static void AddServerIDTo(FlatBufferBuilder builder, int ServerIDTo) { builder.AddInt(0, ServerIDTo, 0); }
  public static Offset<GS_SERVER_CHANGE_REQ> EndGS_SERVER_CHANGE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SERVER_CHANGE_REQ>(o);
  }
  public static void FinishGS_SERVER_CHANGE_REQBuffer(FlatBufferBuilder builder, Offset<GS_SERVER_CHANGE_REQ> offset) { builder.Finish(offset.Value); }
};


}
