/*
 * Reads and writes a FlatBuffers table of two int counters with no nested data. A message can be
 * built in one CreateGS_PLATFORM_REWARD_COUNT_NFY call followed by Finish, and read through
 * GetRoot and the two properties.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_PLATFORM_REWARD_COUNT_NFY : Table {
  public static GS_PLATFORM_REWARD_COUNT_NFY GetRootAsGS_PLATFORM_REWARD_COUNT_NFY(ByteBuffer _bb) { return GetRootAsGS_PLATFORM_REWARD_COUNT_NFY(_bb, new GS_PLATFORM_REWARD_COUNT_NFY()); }
  public static GS_PLATFORM_REWARD_COUNT_NFY GetRootAsGS_PLATFORM_REWARD_COUNT_NFY(ByteBuffer _bb, GS_PLATFORM_REWARD_COUNT_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_PLATFORM_REWARD_COUNT_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int FriendSupportRewardCount { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Vtable slots run 4, 6, 8 for field indexes 0, 1, 2, so FriendActivityRewardCount (index 1 in
  /// its Add method) is read from slot 6. Either counter reads 0 when not written.
  /// </summary>
  public int FriendActivityRewardCount { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_PLATFORM_REWARD_COUNT_NFY> CreateGS_PLATFORM_REWARD_COUNT_NFY(FlatBufferBuilder builder,
      int FriendSupportRewardCount = 0,
      int FriendActivityRewardCount = 0) {
    builder.StartObject(2);
    // Both fields are 4-byte ints, so adding the higher index first changes no padding. The index
    // argument in each Add method, not this order, places them in the vtable.
    GS_PLATFORM_REWARD_COUNT_NFY.AddFriendActivityRewardCount(builder, FriendActivityRewardCount);
    GS_PLATFORM_REWARD_COUNT_NFY.AddFriendSupportRewardCount(builder, FriendSupportRewardCount);
    return GS_PLATFORM_REWARD_COUNT_NFY.EndGS_PLATFORM_REWARD_COUNT_NFY(builder);
  }

  public static void StartGS_PLATFORM_REWARD_COUNT_NFY(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddFriendSupportRewardCount(FlatBufferBuilder builder, int FriendSupportRewardCount) { builder.AddInt(0, FriendSupportRewardCount, 0); }
  public static void AddFriendActivityRewardCount(FlatBufferBuilder builder, int FriendActivityRewardCount) { builder.AddInt(1, FriendActivityRewardCount, 0); }
  public static Offset<GS_PLATFORM_REWARD_COUNT_NFY> EndGS_PLATFORM_REWARD_COUNT_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_PLATFORM_REWARD_COUNT_NFY>(o);
  }
  public static void FinishGS_PLATFORM_REWARD_COUNT_NFYBuffer(FlatBufferBuilder builder, Offset<GS_PLATFORM_REWARD_COUNT_NFY> offset) { builder.Finish(offset.Value); }
};


}
