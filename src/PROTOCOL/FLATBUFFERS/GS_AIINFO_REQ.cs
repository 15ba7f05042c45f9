/*
 * Reads and writes a FlatBuffers table holding two 16-bit cell coordinates. A sender builds it
 * with CreateGS_AIINFO_REQ, or with the Start, Add and End calls, and then seals the buffer with
 * FinishGS_AIINFO_REQBuffer. A receiver wraps the finished bytes with GetRootAsGS_AIINFO_REQ and
 * reads CellX and CellY through the table's vtable.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_AIINFO_REQ : Table {
  public static GS_AIINFO_REQ GetRootAsGS_AIINFO_REQ(ByteBuffer _bb) { return GetRootAsGS_AIINFO_REQ(_bb, new GS_AIINFO_REQ()); }
  /// <summary>
  /// The root offset stored at the buffer's current position is relative to that position, so
  /// adding Position gives the absolute table start.
  /// </summary>
  public static GS_AIINFO_REQ GetRootAsGS_AIINFO_REQ(ByteBuffer _bb, GS_AIINFO_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_AIINFO_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable offset 4 is field slot 0 (4 + 2 × slot), and an absent field reads as 0.
  /// </summary>
  public short CellX { get { int o = __offset(4); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short CellY { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  public static Offset<GS_AIINFO_REQ> CreateGS_AIINFO_REQ(FlatBufferBuilder builder,
      short Cell_X = 0,
      short Cell_Y = 0) {
    builder.StartObject(2);
    GS_AIINFO_REQ.AddCellY(builder, Cell_Y);
    GS_AIINFO_REQ.AddCellX(builder, Cell_X);
    return GS_AIINFO_REQ.EndGS_AIINFO_REQ(builder);
  }

  public static void StartGS_AIINFO_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// A value equal to the default 0 is normally left out of the buffer, and readers still see it as
  /// 0.
  /// </summary>
  public static void AddCellX(FlatBufferBuilder builder, short CellX) { builder.AddShort(0, CellX, 0); }
  public static void AddCellY(FlatBufferBuilder builder, short CellY) { builder.AddShort(1, CellY, 0); }
  public static Offset<GS_AIINFO_REQ> EndGS_AIINFO_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_AIINFO_REQ>(o);
  }
  public static void FinishGS_AIINFO_REQBuffer(FlatBufferBuilder builder, Offset<GS_AIINFO_REQ> offset) { builder.Finish(offset.Value); }
};


}
