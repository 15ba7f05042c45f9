/*
 * Reads and writes two FlatBuffers tables for a payback point reward exchange. The request carries
 * a 64-bit user ID, and the acknowledgement carries an int result and a 64-bit point total. A
 * reader wraps a ByteBuffer through GetRootAs, which sets the table position, and each property
 * then looks up its own vtable slot. A writer either calls the one-shot Create method, or calls
 * Start, the Add methods and End in that order, and then calls Finish to write the root offset.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_USER_PAYBACKPOINT_REWARD_GET_ACK : Table {
  public static GS_USER_PAYBACKPOINT_REWARD_GET_ACK GetRootAsGS_USER_PAYBACKPOINT_REWARD_GET_ACK(ByteBuffer _bb) { return GetRootAsGS_USER_PAYBACKPOINT_REWARD_GET_ACK(_bb, new GS_USER_PAYBACKPOINT_REWARD_GET_ACK()); }
  /// <summary>
  /// The first four bytes at the buffer's position hold an offset to the root table, and adding
  /// Position turns it into an absolute index. Passing in an existing obj lets a caller reuse one
  /// wrapper instead of allocating a new one.
  /// </summary>
  public static GS_USER_PAYBACKPOINT_REWARD_GET_ACK GetRootAsGS_USER_PAYBACKPOINT_REWARD_GET_ACK(ByteBuffer _bb, GS_USER_PAYBACKPOINT_REWARD_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_USER_PAYBACKPOINT_REWARD_GET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable offset 4 is field 0 and offset 6 is field 1. __offset returns 0 when a field was never
  /// written, so the getter falls back to 0.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long Point { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_USER_PAYBACKPOINT_REWARD_GET_ACK> CreateGS_USER_PAYBACKPOINT_REWARD_GET_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long Point = 0) {
    builder.StartObject(2);
    // The 8-byte Point goes in before the 4-byte Result, largest first, which keeps alignment
    // padding down. The slot indexes decide where each value is read, not this order.
    GS_USER_PAYBACKPOINT_REWARD_GET_ACK.AddPoint(builder, Point);
    GS_USER_PAYBACKPOINT_REWARD_GET_ACK.AddResult(builder, Result);
    return GS_USER_PAYBACKPOINT_REWARD_GET_ACK.EndGS_USER_PAYBACKPOINT_REWARD_GET_ACK(builder);
  }

  public static void StartGS_USER_PAYBACKPOINT_REWARD_GET_ACK(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// The trailing 0 is the default value. A Result of 0 is not stored at all, and it reads back as
  /// 0 through the missing-field path.
  /// </summary>
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddPoint(FlatBufferBuilder builder, long Point) { builder.AddLong(1, Point, 0); }
  public static Offset<GS_USER_PAYBACKPOINT_REWARD_GET_ACK> EndGS_USER_PAYBACKPOINT_REWARD_GET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_USER_PAYBACKPOINT_REWARD_GET_ACK>(o);
  }
  public static void FinishGS_USER_PAYBACKPOINT_REWARD_GET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_USER_PAYBACKPOINT_REWARD_GET_ACK> offset) { builder.Finish(offset.Value); }
};

public sealed class GS_USER_PAYBACKPOINT_REWARD_GET_REQ : Table {
  public static GS_USER_PAYBACKPOINT_REWARD_GET_REQ GetRootAsGS_USER_PAYBACKPOINT_REWARD_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_USER_PAYBACKPOINT_REWARD_GET_REQ(_bb, new GS_USER_PAYBACKPOINT_REWARD_GET_REQ()); }
  public static GS_USER_PAYBACKPOINT_REWARD_GET_REQ GetRootAsGS_USER_PAYBACKPOINT_REWARD_GET_REQ(ByteBuffer _bb, GS_USER_PAYBACKPOINT_REWARD_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_USER_PAYBACKPOINT_REWARD_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_USER_PAYBACKPOINT_REWARD_GET_REQ> CreateGS_USER_PAYBACKPOINT_REWARD_GET_REQ(FlatBufferBuilder builder,
      long UserID = 0) {
    builder.StartObject(1);
    GS_USER_PAYBACKPOINT_REWARD_GET_REQ.AddUserID(builder, UserID);
    return GS_USER_PAYBACKPOINT_REWARD_GET_REQ.EndGS_USER_PAYBACKPOINT_REWARD_GET_REQ(builder);
  }

  public static void StartGS_USER_PAYBACKPOINT_REWARD_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  public static Offset<GS_USER_PAYBACKPOINT_REWARD_GET_REQ> EndGS_USER_PAYBACKPOINT_REWARD_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_USER_PAYBACKPOINT_REWARD_GET_REQ>(o);
  }
  public static void FinishGS_USER_PAYBACKPOINT_REWARD_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_USER_PAYBACKPOINT_REWARD_GET_REQ> offset) { builder.Finish(offset.Value); }
};
}
