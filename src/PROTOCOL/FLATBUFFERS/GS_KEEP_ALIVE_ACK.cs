/*
 * Reads and writes a one-field FlatBuffers table whose only slot is a 32-bit SackPoint. A sender
 * calls CreateGS_KEEP_ALIVE_ACK, or Start, AddSackPoint and End, and then
 * FinishGS_KEEP_ALIVE_ACKBuffer. A receiver calls GetRootAsGS_KEEP_ALIVE_ACK and reads SackPoint.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_KEEP_ALIVE_ACK : Table {
  public static GS_KEEP_ALIVE_ACK GetRootAsGS_KEEP_ALIVE_ACK(ByteBuffer _bb) { return GetRootAsGS_KEEP_ALIVE_ACK(_bb, new GS_KEEP_ALIVE_ACK()); }
  public static GS_KEEP_ALIVE_ACK GetRootAsGS_KEEP_ALIVE_ACK(ByteBuffer _bb, GS_KEEP_ALIVE_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_KEEP_ALIVE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Reads as 0 when the slot is absent. A sent 0 is never written because it equals the default,
  /// so 0 covers both cases.
  /// </summary>
  public int SackPoint { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_KEEP_ALIVE_ACK> CreateGS_KEEP_ALIVE_ACK(FlatBufferBuilder builder,
      int sackPoint = 0) {
    builder.StartObject(1);
    GS_KEEP_ALIVE_ACK.AddSackPoint(builder, sackPoint);
    return GS_KEEP_ALIVE_ACK.EndGS_KEEP_ALIVE_ACK(builder);
  }

  public static void StartGS_KEEP_ALIVE_ACK(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// Slot 0 maps to vtable offset 4, the offset the SackPoint getter looks up.
  /// </summary>
  public static void AddSackPoint(FlatBufferBuilder builder, int sackPoint) { builder.AddInt(0, sackPoint, 0); }
  public static Offset<GS_KEEP_ALIVE_ACK> EndGS_KEEP_ALIVE_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_KEEP_ALIVE_ACK>(o);
  }
  public static void FinishGS_KEEP_ALIVE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_KEEP_ALIVE_ACK> offset) { builder.Finish(offset.Value); }
};

}
