/*
 * Reads and writes a FlatBuffers table with one long field, IDX. Readers wrap a ByteBuffer with
 * GetRoot and read IDX lazily. Writers call Start, AddIDX and End, or Create for all three, then
 * Finish.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
using global::System;
using global::FlatBuffers;

public sealed class GS_GUILD_PRESENT_OPEN_REQ : Table {
  public static GS_GUILD_PRESENT_OPEN_REQ GetRootAsGS_GUILD_PRESENT_OPEN_REQ(ByteBuffer _bb) { return GetRootAsGS_GUILD_PRESENT_OPEN_REQ(_bb, new GS_GUILD_PRESENT_OPEN_REQ()); }
  /// <summary>
  /// The table starts at the buffer's current position plus the int offset stored there.
  /// </summary>
  public static GS_GUILD_PRESENT_OPEN_REQ GetRootAsGS_GUILD_PRESENT_OPEN_REQ(ByteBuffer _bb, GS_GUILD_PRESENT_OPEN_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_GUILD_PRESENT_OPEN_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// A vtable offset of 0 means IDX was never written, so the default 0 is returned.
  /// </summary>
  public long IDX { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_GUILD_PRESENT_OPEN_REQ> CreateGS_GUILD_PRESENT_OPEN_REQ(FlatBufferBuilder builder,
      long IDX = 0) {
    builder.StartObject(1);
    GS_GUILD_PRESENT_OPEN_REQ.AddIDX(builder, IDX);
    return GS_GUILD_PRESENT_OPEN_REQ.EndGS_GUILD_PRESENT_OPEN_REQ(builder);
  }

  public static void StartGS_GUILD_PRESENT_OPEN_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// Passing default 0 lets the builder skip an IDX of 0, which still reads back as 0.
  /// </summary>
  public static void AddIDX(FlatBufferBuilder builder, long IDX) { builder.AddLong(0, IDX, 0); }
  public static Offset<GS_GUILD_PRESENT_OPEN_REQ> EndGS_GUILD_PRESENT_OPEN_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_GUILD_PRESENT_OPEN_REQ>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRoot later follows, so it must come after End.
  /// </summary>
  public static void FinishGS_GUILD_PRESENT_OPEN_REQBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_PRESENT_OPEN_REQ> offset) { builder.Finish(offset.Value); }
};


}
