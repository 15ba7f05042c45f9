/*
 * Reads and writes a FlatBuffers table of seven fields: five scalars, one nested ASSET table and a
 * vector of ITEM tables. A writer must end the ASSET table and build the ITEM vector before
 * StartObject, then add the fields and call End and Finish. A reader gets the root from a
 * ByteBuffer and reads each field on demand. Absent scalars give 0, and an absent table or vector
 * gives null or length 0.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_PLATFORM_REWARD_REQUEST_ACK : Table {
  public static GS_PLATFORM_REWARD_REQUEST_ACK GetRootAsGS_PLATFORM_REWARD_REQUEST_ACK(ByteBuffer _bb) { return GetRootAsGS_PLATFORM_REWARD_REQUEST_ACK(_bb, new GS_PLATFORM_REWARD_REQUEST_ACK()); }
  public static GS_PLATFORM_REWARD_REQUEST_ACK GetRootAsGS_PLATFORM_REWARD_REQUEST_ACK(ByteBuffer _bb, GS_PLATFORM_REWARD_REQUEST_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_PLATFORM_REWARD_REQUEST_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long RewardID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public ASSET AssetTotal { get { return GetAssetTotal(new ASSET()); } }
  /// <summary>
  /// Unlike the vector getters, this field holds a single offset, so __indirect on the field's own
  /// address reaches the ASSET table. Returns null if AssetTotal was not written.
  /// </summary>
  public ASSET GetAssetTotal(ASSET obj) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public ITEM GetItem(int j) { return GetItem(new ITEM(), j); }
  /// <summary>
  /// Item is field index 3, so its slot is 4 + 2 * 3 = 10. Element j is a 4-byte offset stored j *
  /// 4 bytes past the vector start.
  /// </summary>
  public ITEM GetItem(ITEM obj, int j) { int o = __offset(10); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int ItemLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }
  public int Stamina { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long StaminaStartTime { get { int o = __offset(14); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int RewardStamina { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_PLATFORM_REWARD_REQUEST_ACK> CreateGS_PLATFORM_REWARD_REQUEST_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long RewardID = 0,
      Offset<ASSET> AssetTotalOffset = default(Offset<ASSET>),
      VectorOffset ItemOffset = default(VectorOffset),
      int Stamina = 0,
      long StaminaStartTime = 0,
      int RewardStamina = 0) {
    // The 7 covers field indexes 0 through 6, which the Add methods below use.
    builder.StartObject(7);
    // The two 8-byte longs are added first, then the 4-byte values and offsets, so the builder
    // needs less alignment padding. Each field's vtable slot still comes from its Add method's
    // index.
    GS_PLATFORM_REWARD_REQUEST_ACK.AddStaminaStartTime(builder, StaminaStartTime);
    GS_PLATFORM_REWARD_REQUEST_ACK.AddRewardID(builder, RewardID);
    GS_PLATFORM_REWARD_REQUEST_ACK.AddRewardStamina(builder, RewardStamina);
    GS_PLATFORM_REWARD_REQUEST_ACK.AddStamina(builder, Stamina);
    GS_PLATFORM_REWARD_REQUEST_ACK.AddItem(builder, ItemOffset);
    GS_PLATFORM_REWARD_REQUEST_ACK.AddAssetTotal(builder, AssetTotalOffset);
    GS_PLATFORM_REWARD_REQUEST_ACK.AddResult(builder, Result);
    return GS_PLATFORM_REWARD_REQUEST_ACK.EndGS_PLATFORM_REWARD_REQUEST_ACK(builder);
  }

  public static void StartGS_PLATFORM_REWARD_REQUEST_ACK(FlatBufferBuilder builder) { builder.StartObject(7); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddRewardID(FlatBufferBuilder builder, long RewardID) { builder.AddLong(1, RewardID, 0); }
  /// <summary>
  /// AssetTotalOffset must refer to an ASSET table already ended in the same builder. The default
  /// offset 0 leaves the field out.
  /// </summary>
  public static void AddAssetTotal(FlatBufferBuilder builder, Offset<ASSET> AssetTotalOffset) { builder.AddOffset(2, AssetTotalOffset.Value, 0); }
  public static void AddItem(FlatBufferBuilder builder, VectorOffset ItemOffset) { builder.AddOffset(3, ItemOffset.Value, 0); }
  public static VectorOffset CreateItemVector(FlatBufferBuilder builder, Offset<ITEM>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartItemVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddStamina(FlatBufferBuilder builder, int Stamina) { builder.AddInt(4, Stamina, 0); }
  public static void AddStaminaStartTime(FlatBufferBuilder builder, long StaminaStartTime) { builder.AddLong(5, StaminaStartTime, 0); }
  public static void AddRewardStamina(FlatBufferBuilder builder, int RewardStamina) { builder.AddInt(6, RewardStamina, 0); }
  public static Offset<GS_PLATFORM_REWARD_REQUEST_ACK> EndGS_PLATFORM_REWARD_REQUEST_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_PLATFORM_REWARD_REQUEST_ACK>(o);
  }
  public static void FinishGS_PLATFORM_REWARD_REQUEST_ACKBuffer(FlatBufferBuilder builder, Offset<GS_PLATFORM_REWARD_REQUEST_ACK> offset) { builder.Finish(offset.Value); }
};


}
