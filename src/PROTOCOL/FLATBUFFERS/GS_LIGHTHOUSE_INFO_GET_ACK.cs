/*
 * Reads and writes a FlatBuffers table of two 32-bit and two 64-bit integers. To read, GetRootAs
 * finds the root table, and each property then reads its slot through the table's vtable,
 * returning 0 when the slot is absent. To build one, either call the Create method, or call Start,
 * the Add methods and End in that order, then Finish to record the root offset that GetRootAs
 * reads.
 */
namespace PROTOCOL.FLATBUFFERS
{

using FlatBuffers;

public sealed class GS_LIGHTHOUSE_INFO_GET_ACK : Table {
  public static GS_LIGHTHOUSE_INFO_GET_ACK GetRootAsGS_LIGHTHOUSE_INFO_GET_ACK(ByteBuffer _bb) { return GetRootAsGS_LIGHTHOUSE_INFO_GET_ACK(_bb, new GS_LIGHTHOUSE_INFO_GET_ACK()); }
  /// <summary>
  /// The int at the buffer's Position is the root table's offset from that Position, so adding
  /// Position gives the absolute table start; passing an existing obj reuses that instance.
  /// </summary>
  public static GS_LIGHTHOUSE_INFO_GET_ACK GetRootAsGS_LIGHTHOUSE_INFO_GET_ACK(ByteBuffer _bb, GS_LIGHTHOUSE_INFO_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_LIGHTHOUSE_INFO_GET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slot n sits at vtable offset 4 + 2n, so Result (slot 0) is at 4 and RewardTimeNext (slot 3) is
  /// at 10; __offset gives 0 for a missing slot, which makes the value 0.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long UID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int RewardBoxCount { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long RewardTimeNext { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_LIGHTHOUSE_INFO_GET_ACK> CreateGS_LIGHTHOUSE_INFO_GET_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long UID = 0,
      int RewardBoxCount = 0,
      long RewardTime_Next = 0) {
    builder.StartObject(4);
    GS_LIGHTHOUSE_INFO_GET_ACK.AddRewardTimeNext(builder, RewardTime_Next);
    GS_LIGHTHOUSE_INFO_GET_ACK.AddUID(builder, UID);
    GS_LIGHTHOUSE_INFO_GET_ACK.AddRewardBoxCount(builder, RewardBoxCount);
    GS_LIGHTHOUSE_INFO_GET_ACK.AddResult(builder, Result);
    return GS_LIGHTHOUSE_INFO_GET_ACK.EndGS_LIGHTHOUSE_INFO_GET_ACK(builder);
  }

  public static void StartGS_LIGHTHOUSE_INFO_GET_ACK(FlatBufferBuilder builder) { builder.StartObject(4); }
  /// <summary>
  /// A value equal to the default 0 is not written, and the reader returns 0 for the missing slot,
  /// so zero reads back unchanged.
  /// </summary>
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(1, UID, 0); }
  public static void AddRewardBoxCount(FlatBufferBuilder builder, int RewardBoxCount) { builder.AddInt(2, RewardBoxCount, 0); }
  public static void AddRewardTimeNext(FlatBufferBuilder builder, long RewardTimeNext) { builder.AddLong(3, RewardTimeNext, 0); }
  public static Offset<GS_LIGHTHOUSE_INFO_GET_ACK> EndGS_LIGHTHOUSE_INFO_GET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_LIGHTHOUSE_INFO_GET_ACK>(o);
  }
  public static void FinishGS_LIGHTHOUSE_INFO_GET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_LIGHTHOUSE_INFO_GET_ACK> offset) { builder.Finish(offset.Value); }
};

}
