// automatically generated, do not modify

using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

/// <summary>
/// Reads and builds a FlatBuffers table with one int field, Dummy. To build one, call Start,
/// AddDummy and End in that order, or call Create, which does all three; then call Finish to write
/// the root offset. Reading begins at GetRoot, which finds the table that the Dummy accessor reads
/// from.
/// </summary>
public sealed class GS_SHIP_GET_REQ : Table {
  public static GS_SHIP_GET_REQ GetRootAsGS_SHIP_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_SHIP_GET_REQ(_bb, new GS_SHIP_GET_REQ()); }
  /// <summary>
  /// The buffer begins with an int offset, which is added to the buffer's current position to find
  /// where the table starts.
  /// </summary>
  public static GS_SHIP_GET_REQ GetRootAsGS_SHIP_GET_REQ(ByteBuffer _bb, GS_SHIP_GET_REQ obj) { return obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public GS_SHIP_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// If the field is absent, __offset returns 0, so the getter falls back to 0.
  /// </summary>
  public int Dummy { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_SHIP_GET_REQ> CreateGS_SHIP_GET_REQ(FlatBufferBuilder builder,
      int Dummy = 0) {
    builder.StartObject(1);
    GS_SHIP_GET_REQ.AddDummy(builder, Dummy);
    return GS_SHIP_GET_REQ.EndGS_SHIP_GET_REQ(builder);
  }

  public static void StartGS_SHIP_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// The last argument is the default value, so a Dummy of 0 is normally left out of the buffer,
  /// and readers still see 0.
  /// </summary>
  public static void AddDummy(FlatBufferBuilder builder, int Dummy) { builder.AddInt(0, Dummy, 0); }
  public static Offset<GS_SHIP_GET_REQ> EndGS_SHIP_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SHIP_GET_REQ>(o);
  }
  public static void FinishGS_SHIP_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_SHIP_GET_REQ> offset) { builder.Finish(offset.Value); }
};


}
