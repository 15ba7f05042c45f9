/*
 * Reads and writes a two-field FlatBuffers request holding a long user ID and an int market type.
 * Writers open the table, add both fields and close it with End, which returns an Offset that
 * Finish turns into the buffer's root. Readers start from GetRootAs.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
using global::System;
using global::FlatBuffers;

public sealed class GS_MARKET_INFO_REQ : Table {
  public static GS_MARKET_INFO_REQ GetRootAsGS_MARKET_INFO_REQ(ByteBuffer _bb) { return GetRootAsGS_MARKET_INFO_REQ(_bb, new GS_MARKET_INFO_REQ()); }
  public static GS_MARKET_INFO_REQ GetRootAsGS_MARKET_INFO_REQ(ByteBuffer _bb, GS_MARKET_INFO_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MARKET_INFO_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int MarketType { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_MARKET_INFO_REQ> CreateGS_MARKET_INFO_REQ(FlatBufferBuilder builder,
      long UserID = 0,
      int MarketType = 0) {
    // The long goes in before the int so it lands on an 8-byte boundary with less padding. Slot
    // numbers 0 and 1 still match the vtable offsets 4 and 6 that the properties read.
    builder.StartObject(2);
    GS_MARKET_INFO_REQ.AddUserID(builder, UserID);
    GS_MARKET_INFO_REQ.AddMarketType(builder, MarketType);
    return GS_MARKET_INFO_REQ.EndGS_MARKET_INFO_REQ(builder);
  }

  /// <summary>
  /// A manual build must call this before AddUserID or AddMarketType and end with
  /// EndGS_MARKET_INFO_REQ, and no other object may be started in between.
  /// </summary>
  public static void StartGS_MARKET_INFO_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  public static void AddMarketType(FlatBufferBuilder builder, int MarketType) { builder.AddInt(1, MarketType, 0); }
  public static Offset<GS_MARKET_INFO_REQ> EndGS_MARKET_INFO_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MARKET_INFO_REQ>(o);
  }
  public static void FinishGS_MARKET_INFO_REQBuffer(FlatBufferBuilder builder, Offset<GS_MARKET_INFO_REQ> offset) { builder.Finish(offset.Value); }
};


}
