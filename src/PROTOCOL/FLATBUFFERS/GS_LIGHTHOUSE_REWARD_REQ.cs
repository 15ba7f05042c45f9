/*
 * Reads and writes a two-field FlatBuffers table: a 64-bit UID in slot 0 and a 32-bit BoxID in
 * slot 1. It uses the same GetRootAs, Start/Add/End and Finish sequence as the other tables here.
 */
namespace PROTOCOL.FLATBUFFERS
{

using FlatBuffers;

public sealed class GS_LIGHTHOUSE_REWARD_REQ : Table {
  public static GS_LIGHTHOUSE_REWARD_REQ GetRootAsGS_LIGHTHOUSE_REWARD_REQ(ByteBuffer _bb) { return GetRootAsGS_LIGHTHOUSE_REWARD_REQ(_bb, new GS_LIGHTHOUSE_REWARD_REQ()); }
  public static GS_LIGHTHOUSE_REWARD_REQ GetRootAsGS_LIGHTHOUSE_REWARD_REQ(ByteBuffer _bb, GS_LIGHTHOUSE_REWARD_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_LIGHTHOUSE_REWARD_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// BoxID is slot 1, at vtable offset 4 + 2*1 = 6; if the slot is missing the property reads 0.
  /// </summary>
  public int BoxID { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_LIGHTHOUSE_REWARD_REQ> CreateGS_LIGHTHOUSE_REWARD_REQ(FlatBufferBuilder builder,
      long UID = 0,
      int BoxID = 0) {
    // Adding the 64-bit UID before the 32-bit BoxID lets the builder place both with less
    // alignment padding.
    builder.StartObject(2);
    GS_LIGHTHOUSE_REWARD_REQ.AddUID(builder, UID);
    GS_LIGHTHOUSE_REWARD_REQ.AddBoxID(builder, BoxID);
    return GS_LIGHTHOUSE_REWARD_REQ.EndGS_LIGHTHOUSE_REWARD_REQ(builder);
  }

  public static void StartGS_LIGHTHOUSE_REWARD_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(0, UID, 0); }
  public static void AddBoxID(FlatBufferBuilder builder, int BoxID) { builder.AddInt(1, BoxID, 0); }
  public static Offset<GS_LIGHTHOUSE_REWARD_REQ> EndGS_LIGHTHOUSE_REWARD_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_LIGHTHOUSE_REWARD_REQ>(o);
  }
  /// <summary>
  /// Finish writes the root table's offset at the front of the buffer, and GetRootAs reads it from
  /// there at Position.
  /// </summary>
  public static void FinishGS_LIGHTHOUSE_REWARD_REQBuffer(FlatBufferBuilder builder, Offset<GS_LIGHTHOUSE_REWARD_REQ> offset) { builder.Finish(offset.Value); }
};

}
