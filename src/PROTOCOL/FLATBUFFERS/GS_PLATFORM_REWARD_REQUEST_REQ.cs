/*
 * Reads and writes a FlatBuffers table with a single long RewardID.
 * CreateGS_PLATFORM_REWARD_REQUEST_REQ plus FinishGS_PLATFORM_REWARD_REQUEST_REQBuffer produce a
 * complete buffer, and GetRoot followed by RewardID reads it back.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_PLATFORM_REWARD_REQUEST_REQ : Table {
  public static GS_PLATFORM_REWARD_REQUEST_REQ GetRootAsGS_PLATFORM_REWARD_REQUEST_REQ(ByteBuffer _bb) { return GetRootAsGS_PLATFORM_REWARD_REQUEST_REQ(_bb, new GS_PLATFORM_REWARD_REQUEST_REQ()); }
  public static GS_PLATFORM_REWARD_REQUEST_REQ GetRootAsGS_PLATFORM_REWARD_REQUEST_REQ(ByteBuffer _bb, GS_PLATFORM_REWARD_REQUEST_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_PLATFORM_REWARD_REQUEST_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Reads 8 bytes from slot 4. A buffer without the field returns 0, the same as a stored 0.
  /// </summary>
  public long RewardID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_PLATFORM_REWARD_REQUEST_REQ> CreateGS_PLATFORM_REWARD_REQUEST_REQ(FlatBufferBuilder builder,
      long RewardID = 0) {
    builder.StartObject(1);
    GS_PLATFORM_REWARD_REQUEST_REQ.AddRewardID(builder, RewardID);
    return GS_PLATFORM_REWARD_REQUEST_REQ.EndGS_PLATFORM_REWARD_REQUEST_REQ(builder);
  }

  public static void StartGS_PLATFORM_REWARD_REQUEST_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// Because 0 is also the default passed here, a RewardID of 0 is normally not written at all, and
  /// readers see it only through the getter's default.
  /// </summary>
  public static void AddRewardID(FlatBufferBuilder builder, long RewardID) { builder.AddLong(0, RewardID, 0); }
  public static Offset<GS_PLATFORM_REWARD_REQUEST_REQ> EndGS_PLATFORM_REWARD_REQUEST_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_PLATFORM_REWARD_REQUEST_REQ>(o);
  }
  public static void FinishGS_PLATFORM_REWARD_REQUEST_REQBuffer(FlatBufferBuilder builder, Offset<GS_PLATFORM_REWARD_REQUEST_REQ> offset) { builder.Finish(offset.Value); }
};


}
