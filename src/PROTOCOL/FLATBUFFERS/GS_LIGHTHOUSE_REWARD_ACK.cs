/*
 * Reads and writes an eight-field FlatBuffers table of six 32-bit and two 64-bit integers. Reading
 * starts at GetRootAs, and each property then reads its slot or returns 0 when the slot is absent.
 * Building goes through Create, or through Start, the Add methods and End, with Finish last.
 * Several field names match GS_LIGHTHOUSE_INFO_GET_ACK, but the slots differ: RewardBoxCount is
 * slot 2 there and slot 5 here. So neither table's reader can decode the other's buffer.
 */
namespace PROTOCOL.FLATBUFFERS
{

using FlatBuffers;

public sealed class GS_LIGHTHOUSE_REWARD_ACK : Table {
  public static GS_LIGHTHOUSE_REWARD_ACK GetRootAsGS_LIGHTHOUSE_REWARD_ACK(ByteBuffer _bb) { return GetRootAsGS_LIGHTHOUSE_REWARD_ACK(_bb, new GS_LIGHTHOUSE_REWARD_ACK()); }
  public static GS_LIGHTHOUSE_REWARD_ACK GetRootAsGS_LIGHTHOUSE_REWARD_ACK(ByteBuffer _bb, GS_LIGHTHOUSE_REWARD_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_LIGHTHOUSE_REWARD_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long UID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Itemkind is slot 2, at vtable offset 4 + 2*2 = 8; BoxID, slot 7, is at 4 + 2*7 = 18.
  /// </summary>
  public int Itemkind { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int AddItemCount { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurItemCount { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int RewardBoxCount { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long RewardTimeNext { get { int o = __offset(16); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int BoxID { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_LIGHTHOUSE_REWARD_ACK> CreateGS_LIGHTHOUSE_REWARD_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long UID = 0,
      int Itemkind = 0,
      int AddItemCount = 0,
      int CurItemCount = 0,
      int RewardBoxCount = 0,
      long RewardTime_Next = 0,
      int BoxID = 0) {
    // The two 64-bit fields go in before the 32-bit ones, so the builder needs less alignment
    // padding; each Add call still writes to its own fixed slot, so this order does not change
    // which slot holds which value.
    builder.StartObject(8);
    // The RewardTime_Next parameter feeds slot 6, which readers see as RewardTimeNext.
    GS_LIGHTHOUSE_REWARD_ACK.AddRewardTimeNext(builder, RewardTime_Next);
    GS_LIGHTHOUSE_REWARD_ACK.AddUID(builder, UID);
    GS_LIGHTHOUSE_REWARD_ACK.AddBoxID(builder, BoxID);
    GS_LIGHTHOUSE_REWARD_ACK.AddRewardBoxCount(builder, RewardBoxCount);
    GS_LIGHTHOUSE_REWARD_ACK.AddCurItemCount(builder, CurItemCount);
    GS_LIGHTHOUSE_REWARD_ACK.AddAddItemCount(builder, AddItemCount);
    GS_LIGHTHOUSE_REWARD_ACK.AddItemkind(builder, Itemkind);
    GS_LIGHTHOUSE_REWARD_ACK.AddResult(builder, Result);
    return GS_LIGHTHOUSE_REWARD_ACK.EndGS_LIGHTHOUSE_REWARD_ACK(builder);
  }

  public static void StartGS_LIGHTHOUSE_REWARD_ACK(FlatBufferBuilder builder) { builder.StartObject(8); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(1, UID, 0); }
  public static void AddItemkind(FlatBufferBuilder builder, int Itemkind) { builder.AddInt(2, Itemkind, 0); }
  public static void AddAddItemCount(FlatBufferBuilder builder, int AddItemCount) { builder.AddInt(3, AddItemCount, 0); }
  public static void AddCurItemCount(FlatBufferBuilder builder, int CurItemCount) { builder.AddInt(4, CurItemCount, 0); }
  public static void AddRewardBoxCount(FlatBufferBuilder builder, int RewardBoxCount) { builder.AddInt(5, RewardBoxCount, 0); }
  public static void AddRewardTimeNext(FlatBufferBuilder builder, long RewardTimeNext) { builder.AddLong(6, RewardTimeNext, 0); }
  public static void AddBoxID(FlatBufferBuilder builder, int BoxID) { builder.AddInt(7, BoxID, 0); }
  /// <summary>
  /// EndObject writes the vtable for the fields added since StartObject and returns the table's
  /// offset, which FinishGS_LIGHTHOUSE_REWARD_ACKBuffer then takes.
  /// </summary>
  public static Offset<GS_LIGHTHOUSE_REWARD_ACK> EndGS_LIGHTHOUSE_REWARD_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_LIGHTHOUSE_REWARD_ACK>(o);
  }
  public static void FinishGS_LIGHTHOUSE_REWARD_ACKBuffer(FlatBufferBuilder builder, Offset<GS_LIGHTHOUSE_REWARD_ACK> offset) { builder.Finish(offset.Value); }
};

}
