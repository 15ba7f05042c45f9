/*
 * Reads and writes a one-field FlatBuffers reply carrying an int result code. Senders build it
 * with Create, or with Start, AddResult and End, and then Finish. Receivers read it back with
 * GetRootAs and the Result property.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
using global::System;
using global::FlatBuffers;

public sealed class GS_MARKET_INFO_ACK : Table {
  public static GS_MARKET_INFO_ACK GetRootAsGS_MARKET_INFO_ACK(ByteBuffer _bb) { return GetRootAsGS_MARKET_INFO_ACK(_bb, new GS_MARKET_INFO_ACK()); }
  public static GS_MARKET_INFO_ACK GetRootAsGS_MARKET_INFO_ACK(ByteBuffer _bb, GS_MARKET_INFO_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MARKET_INFO_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// A Result of 0 normally goes unstored because it equals the default, so reading gives 0 both
  /// when 0 was sent and when the field was omitted.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_MARKET_INFO_ACK> CreateGS_MARKET_INFO_ACK(FlatBufferBuilder builder,
      int Result = 0) {
    builder.StartObject(1);
    GS_MARKET_INFO_ACK.AddResult(builder, Result);
    return GS_MARKET_INFO_ACK.EndGS_MARKET_INFO_ACK(builder);
  }

  public static void StartGS_MARKET_INFO_ACK(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static Offset<GS_MARKET_INFO_ACK> EndGS_MARKET_INFO_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MARKET_INFO_ACK>(o);
  }
  /// <summary>
  /// Finish writes the root offset that GetRootAs later reads from the buffer's start.
  /// </summary>
  public static void FinishGS_MARKET_INFO_ACKBuffer(FlatBufferBuilder builder, Offset<GS_MARKET_INFO_ACK> offset) { builder.Finish(offset.Value); }
};


}
