/*
 * Reads and writes a flat table of four scalars: an int Result and three longs, ServerTime,
 * GuildID and Funds. Readers bind with GetRootAsGS_GUILD_FUNDS_DISTRIBUTION_ACK and get 0 for any
 * field that was absent or written as 0. Writers use CreateGS_GUILD_FUNDS_DISTRIBUTION_ACK or the
 * Start/Add/End methods, then FinishGS_GUILD_FUNDS_DISTRIBUTION_ACKBuffer.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_GUILD_FUNDS_DISTRIBUTION_ACK : Table {
  public static GS_GUILD_FUNDS_DISTRIBUTION_ACK GetRootAsGS_GUILD_FUNDS_DISTRIBUTION_ACK(ByteBuffer _bb) { return GetRootAsGS_GUILD_FUNDS_DISTRIBUTION_ACK(_bb, new GS_GUILD_FUNDS_DISTRIBUTION_ACK()); }
  public static GS_GUILD_FUNDS_DISTRIBUTION_ACK GetRootAsGS_GUILD_FUNDS_DISTRIBUTION_ACK(ByteBuffer _bb, GS_GUILD_FUNDS_DISTRIBUTION_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_GUILD_FUNDS_DISTRIBUTION_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// A Result of 0 cannot be told apart from a missing field, since both read back as 0.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long ServerTime { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Funds { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_GUILD_FUNDS_DISTRIBUTION_ACK> CreateGS_GUILD_FUNDS_DISTRIBUTION_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long ServerTime = 0,
      long GuildID = 0,
      long Funds = 0) {
    // The three longs go in before the int so the 8-byte values stay aligned. Slot indices 0 to 3,
    // not this order, decide where each value is read from.
    builder.StartObject(4);
    GS_GUILD_FUNDS_DISTRIBUTION_ACK.AddFunds(builder, Funds);
    GS_GUILD_FUNDS_DISTRIBUTION_ACK.AddGuildID(builder, GuildID);
    GS_GUILD_FUNDS_DISTRIBUTION_ACK.AddServerTime(builder, ServerTime);
    GS_GUILD_FUNDS_DISTRIBUTION_ACK.AddResult(builder, Result);
    return GS_GUILD_FUNDS_DISTRIBUTION_ACK.EndGS_GUILD_FUNDS_DISTRIBUTION_ACK(builder);
  }

  public static void StartGS_GUILD_FUNDS_DISTRIBUTION_ACK(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddServerTime(FlatBufferBuilder builder, long ServerTime) { builder.AddLong(1, ServerTime, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(2, GuildID, 0); }
  public static void AddFunds(FlatBufferBuilder builder, long Funds) { builder.AddLong(3, Funds, 0); }
  public static Offset<GS_GUILD_FUNDS_DISTRIBUTION_ACK> EndGS_GUILD_FUNDS_DISTRIBUTION_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_GUILD_FUNDS_DISTRIBUTION_ACK>(o);
  }
  /// <summary>
  /// Writes the root offset read back by GetRootAsGS_GUILD_FUNDS_DISTRIBUTION_ACK; without it the
  /// buffer has no entry point.
  /// </summary>
  public static void FinishGS_GUILD_FUNDS_DISTRIBUTION_ACKBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_FUNDS_DISTRIBUTION_ACK> offset) { builder.Finish(offset.Value); }
};


}
