/*
 * Reads and writes the request and acknowledgement tables for setting a user's tutorial state. The
 * request carries a 64-bit user ID and a one-byte IsReadTutoIntro flag. The acknowledgement
 * carries both of these and adds an int result and a short BattleReward. Both follow the same
 * FlatBuffers pattern: GetRootAs positions a reader on a received buffer, and getters read vtable
 * slots with 0 as the fallback. Builders either go through Start, the Add methods, End and Finish,
 * or use the Create shortcut.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_USER_TUTORIAL_SET_ACK : Table {
  public static GS_USER_TUTORIAL_SET_ACK GetRootAsGS_USER_TUTORIAL_SET_ACK(ByteBuffer _bb) { return GetRootAsGS_USER_TUTORIAL_SET_ACK(_bb, new GS_USER_TUTORIAL_SET_ACK()); }
  public static GS_USER_TUTORIAL_SET_ACK GetRootAsGS_USER_TUTORIAL_SET_ACK(ByteBuffer _bb, GS_USER_TUTORIAL_SET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_USER_TUTORIAL_SET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long UserID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Slot 8 is field 2. An sbyte is read as one signed byte, so any value from -128 to 127
  /// round-trips, and an absent field gives 0.
  /// </summary>
  public sbyte IsReadTutoIntro { get { int o = __offset(8); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public short BattleReward { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  /// <summary>
  /// The parameter IsReadTuto_intro feeds AddIsReadTutoIntro, so callers who pass it by name must
  /// use this spelling.
  /// </summary>
  public static Offset<GS_USER_TUTORIAL_SET_ACK> CreateGS_USER_TUTORIAL_SET_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long UserID = 0,
      sbyte IsReadTuto_intro = 0,
      short BattleReward = 0) {
    // Fields are added by size: the 8-byte UserID, then the 4-byte Result, then the 2-byte
    // BattleReward, then the 1-byte flag. This order leaves the builder little padding to insert
    // between them.
    builder.StartObject(4);
    GS_USER_TUTORIAL_SET_ACK.AddUserID(builder, UserID);
    GS_USER_TUTORIAL_SET_ACK.AddResult(builder, Result);
    GS_USER_TUTORIAL_SET_ACK.AddBattleReward(builder, BattleReward);
    GS_USER_TUTORIAL_SET_ACK.AddIsReadTutoIntro(builder, IsReadTuto_intro);
    return GS_USER_TUTORIAL_SET_ACK.EndGS_USER_TUTORIAL_SET_ACK(builder);
  }

  public static void StartGS_USER_TUTORIAL_SET_ACK(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(1, UserID, 0); }
  /// <summary>
  /// With a default of 0, writing a zero flag stores nothing, and the reader's missing-field branch
  /// returns the same 0.
  /// </summary>
  public static void AddIsReadTutoIntro(FlatBufferBuilder builder, sbyte IsReadTutoIntro) { builder.AddSbyte(2, IsReadTutoIntro, 0); }
  public static void AddBattleReward(FlatBufferBuilder builder, short BattleReward) { builder.AddShort(3, BattleReward, 0); }
  public static Offset<GS_USER_TUTORIAL_SET_ACK> EndGS_USER_TUTORIAL_SET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_USER_TUTORIAL_SET_ACK>(o);
  }
  public static void FinishGS_USER_TUTORIAL_SET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_USER_TUTORIAL_SET_ACK> offset) { builder.Finish(offset.Value); }
};

public sealed class GS_USER_TUTORIAL_SET_REQ : Table {
  public static GS_USER_TUTORIAL_SET_REQ GetRootAsGS_USER_TUTORIAL_SET_REQ(ByteBuffer _bb) { return GetRootAsGS_USER_TUTORIAL_SET_REQ(_bb, new GS_USER_TUTORIAL_SET_REQ()); }
  public static GS_USER_TUTORIAL_SET_REQ GetRootAsGS_USER_TUTORIAL_SET_REQ(ByteBuffer _bb, GS_USER_TUTORIAL_SET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_USER_TUTORIAL_SET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public sbyte IsReadTutoIntro { get { int o = __offset(6); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }

  public static Offset<GS_USER_TUTORIAL_SET_REQ> CreateGS_USER_TUTORIAL_SET_REQ(FlatBufferBuilder builder,
      long UserID = 0,
      sbyte IsReadTuto_intro = 0) {
    // The count passed to StartObject must cover every slot index that is added before End, which
    // here are 0 and 1.
    builder.StartObject(2);
    GS_USER_TUTORIAL_SET_REQ.AddUserID(builder, UserID);
    GS_USER_TUTORIAL_SET_REQ.AddIsReadTutoIntro(builder, IsReadTuto_intro);
    return GS_USER_TUTORIAL_SET_REQ.EndGS_USER_TUTORIAL_SET_REQ(builder);
  }

  public static void StartGS_USER_TUTORIAL_SET_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  public static void AddIsReadTutoIntro(FlatBufferBuilder builder, sbyte IsReadTutoIntro) { builder.AddSbyte(1, IsReadTutoIntro, 0); }
  public static Offset<GS_USER_TUTORIAL_SET_REQ> EndGS_USER_TUTORIAL_SET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_USER_TUTORIAL_SET_REQ>(o);
  }
  public static void FinishGS_USER_TUTORIAL_SET_REQBuffer(FlatBufferBuilder builder, Offset<GS_USER_TUTORIAL_SET_REQ> offset) { builder.Finish(offset.Value); }
};
}
