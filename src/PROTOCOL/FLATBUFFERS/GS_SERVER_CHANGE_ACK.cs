/*
 * Reads and builds a FlatBuffers table holding a result code and a target server id. It is built
 * with the Start, Add and End calls, then finished as the root so that
 * GetRootAsGS_SERVER_CHANGE_ACK can find it.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class GS_SERVER_CHANGE_ACK : Table {
  public static GS_SERVER_CHANGE_ACK GetRootAsGS_SERVER_CHANGE_ACK(ByteBuffer _bb) { return GetRootAsGS_SERVER_CHANGE_ACK(_bb, new GS_SERVER_CHANGE_ACK()); }
  /// <summary>
  /// The int at Position is the root offset, counted from Position. Adding Position gives the table
  /// start: with Position 0 and a root offset of 12, the table sits at byte 12.
  /// </summary>
  public static GS_SERVER_CHANGE_ACK GetRootAsGS_SERVER_CHANGE_ACK(ByteBuffer _bb, GS_SERVER_CHANGE_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_SERVER_CHANGE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset(4) looks up vtable slot 0 (byte 4 = 4 + 2*0). A return of 0 means the field was never
  /// written, so a missing Result reads as 0.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int ServerIDTo { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_SERVER_CHANGE_ACK> CreateGS_SERVER_CHANGE_ACK(FlatBufferBuilder builder,
      int Result = 0,
      int ServerID_To = 0) {
    builder.StartObject(2);
    GS_SERVER_CHANGE_ACK.AddServerIDTo(builder, ServerID_To);
    GS_SERVER_CHANGE_ACK.AddResult(builder, Result);
    return GS_SERVER_CHANGE_ACK.EndGS_SERVER_CHANGE_ACK(builder);
  }

  public static void StartGS_SERVER_CHANGE_ACK(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// Because the default is 0, a Result of 0 is not stored, and the accessor turns the gap back
  /// into 0.
  /// </summary>
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddServerIDTo(FlatBufferBuilder builder, int ServerIDTo) { builder.AddInt(1, ServerIDTo, 0); }
  public static Offset<GS_SERVER_CHANGE_ACK> EndGS_SERVER_CHANGE_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SERVER_CHANGE_ACK>(o);
  }
  public static void FinishGS_SERVER_CHANGE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_SERVER_CHANGE_ACK> offset) { builder.Finish(offset.Value); }
};


}
