/*
 * Request message with one int field. It is read with GetRootAs and built either with Create or
 * with the sequence Start, AddDummy, End, followed by Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_QUOTES_TRADE_GET_REQ : Table {
  public GS_QUOTES_TRADE_GET_REQ() {}
  public static GS_QUOTES_TRADE_GET_REQ GetRootAsGS_QUOTES_TRADE_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_QUOTES_TRADE_GET_REQ(_bb, new GS_QUOTES_TRADE_GET_REQ()); }
  public static GS_QUOTES_TRADE_GET_REQ GetRootAsGS_QUOTES_TRADE_GET_REQ(ByteBuffer _bb, GS_QUOTES_TRADE_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_QUOTES_TRADE_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Reads as 0 both when the field is absent and when 0 was sent, since AddInt with a default of 0
  /// leaves a zero out of the buffer.
  /// </summary>
  public int Dummy { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_QUOTES_TRADE_GET_REQ> CreateGS_QUOTES_TRADE_GET_REQ(FlatBufferBuilder builder,
      int Dummy = 0) {
    // The table reserves one field slot. Finish must still be called on the result so that the
    // receiver's GetRootAs can find the root offset.
    builder.StartObject(1);
    GS_QUOTES_TRADE_GET_REQ.AddDummy(builder, Dummy);
    return GS_QUOTES_TRADE_GET_REQ.EndGS_QUOTES_TRADE_GET_REQ(builder);
  }

  public static void StartGS_QUOTES_TRADE_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddDummy(FlatBufferBuilder builder, int Dummy) { builder.AddInt(0, Dummy, 0); }
  public static Offset<GS_QUOTES_TRADE_GET_REQ> EndGS_QUOTES_TRADE_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_QUOTES_TRADE_GET_REQ>(o);
  }
  public static void FinishGS_QUOTES_TRADE_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_QUOTES_TRADE_GET_REQ> offset) { builder.Finish(offset.Value); }
};

}
