/*
 * Reads and writes a one-field FlatBuffers table carrying a 64-bit UID. Build it with
 * CreateGS_ROLLING_MESSAGE_REQ, or with Start, AddUID and End, then Finish. Read it after
 * GetRootAs places the table.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_ROLLING_MESSAGE_REQ : Table {
  public static GS_ROLLING_MESSAGE_REQ GetRootAsGS_ROLLING_MESSAGE_REQ(ByteBuffer _bb) { return GetRootAsGS_ROLLING_MESSAGE_REQ(_bb, new GS_ROLLING_MESSAGE_REQ()); }
  public static GS_ROLLING_MESSAGE_REQ GetRootAsGS_ROLLING_MESSAGE_REQ(ByteBuffer _bb, GS_ROLLING_MESSAGE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_ROLLING_MESSAGE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  /// <summary>
  /// A missing slot yields 0, so a reader cannot tell an absent UID from one sent as 0.
  /// </summary>
  public long UID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public static Offset<GS_ROLLING_MESSAGE_REQ> CreateGS_ROLLING_MESSAGE_REQ(FlatBufferBuilder builder,
      long UID = 0) {
    builder.StartObject(1);
    AddUID(builder, UID);
    return EndGS_ROLLING_MESSAGE_REQ(builder);
  }

  public static void StartGS_ROLLING_MESSAGE_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// Slot 0 here matches __offset(4) in the reader. A UID equal to the default 0 is left out of the
  /// buffer unless the builder forces defaults.
  /// </summary>
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(0, UID, 0); }
  public static Offset<GS_ROLLING_MESSAGE_REQ> EndGS_ROLLING_MESSAGE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_ROLLING_MESSAGE_REQ>(o);
  }
  public static void FinishGS_ROLLING_MESSAGE_REQBuffer(FlatBufferBuilder builder, Offset<GS_ROLLING_MESSAGE_REQ> offset) { builder.Finish(offset.Value); }
};

}
