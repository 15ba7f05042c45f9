/*
 * Reads and writes a request table with a single 32-bit int, Period, in slot 0.
 * CreateGS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ opens a one-slot table, adds Period and closes it.
 * FinishGS_LEGEND_EMPEROR_ARMY_INFO_GET_REQBuffer writes the root offset that
 * GetRootAsGS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ later reads.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ : Table {
  public static GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ GetRootAsGS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ(_bb, new GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ()); }
  public static GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ GetRootAsGS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ(ByteBuffer _bb, GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// A Period of 0 is not stored, since it equals the default, and reads back as 0 through the
  /// absent-slot path.
  /// </summary>
  public int Period { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ> CreateGS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ(FlatBufferBuilder builder,
      int Period = 0) {
    builder.StartObject(1);
    GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ.AddPeriod(builder, Period);
    return GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ.EndGS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ(builder);
  }

  /// <summary>
  /// When building by hand, Start, AddPeriod and End must run in that order, with no other table or
  /// vector started in between.
  /// </summary>
  public static void StartGS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddPeriod(FlatBufferBuilder builder, int Period) { builder.AddInt(0, Period, 0); }
  public static Offset<GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ> EndGS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ>(o);
  }
  public static void FinishGS_LEGEND_EMPEROR_ARMY_INFO_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_LEGEND_EMPEROR_ARMY_INFO_GET_REQ> offset) { builder.Finish(offset.Value); }
};

}
