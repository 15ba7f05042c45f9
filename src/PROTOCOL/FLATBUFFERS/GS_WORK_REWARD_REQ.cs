/*
 * Reads and writes a FlatBuffers table with a single long IDX. Build it with Create, or with
 * Start, AddIDX and End, then call Finish before a reader calls GetRoot.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_WORK_REWARD_REQ : Table {
  public static GS_WORK_REWARD_REQ GetRootAsGS_WORK_REWARD_REQ(ByteBuffer _bb) { return GetRootAsGS_WORK_REWARD_REQ(_bb, new GS_WORK_REWARD_REQ()); }
  public static GS_WORK_REWARD_REQ GetRootAsGS_WORK_REWARD_REQ(ByteBuffer _bb, GS_WORK_REWARD_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_WORK_REWARD_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long IDX { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_WORK_REWARD_REQ> CreateGS_WORK_REWARD_REQ(FlatBufferBuilder builder,
      long IDX = 0) {
    builder.StartObject(1);
    GS_WORK_REWARD_REQ.AddIDX(builder, IDX);
    return GS_WORK_REWARD_REQ.EndGS_WORK_REWARD_REQ(builder);
  }

  public static void StartGS_WORK_REWARD_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// An IDX of 0 equals the default and is not written, so the reader finds no field and still
  /// returns 0; zero and absent cannot be told apart.
  /// </summary>
  public static void AddIDX(FlatBufferBuilder builder, long IDX) { builder.AddLong(0, IDX, 0); }
  public static Offset<GS_WORK_REWARD_REQ> EndGS_WORK_REWARD_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_WORK_REWARD_REQ>(o);
  }
  public static void FinishGS_WORK_REWARD_REQBuffer(FlatBufferBuilder builder, Offset<GS_WORK_REWARD_REQ> offset) { builder.Finish(offset.Value); }
};


}
