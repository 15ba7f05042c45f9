/*
 * Reads and writes the request and acknowledgement tables for VIP information. The acknowledgement
 * holds an int VipLevel and a 64-bit VipPoint. The request holds a 64-bit UserID plus the same two
 * fields, laid out in its own slot order. Both tables read through GetRootAs and slot getters, and
 * write through Start, the Add methods, End and Finish, or through Create.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_VIP_INFO_GET_ACK : Table {
  public static GS_VIP_INFO_GET_ACK GetRootAsGS_VIP_INFO_GET_ACK(ByteBuffer _bb) { return GetRootAsGS_VIP_INFO_GET_ACK(_bb, new GS_VIP_INFO_GET_ACK()); }
  public static GS_VIP_INFO_GET_ACK GetRootAsGS_VIP_INFO_GET_ACK(ByteBuffer _bb, GS_VIP_INFO_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_VIP_INFO_GET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int VipLevel { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Slot 6 is field 1, matching the index 1 in AddVipPoint. Changing one without the other would
  /// read a different field.
  /// </summary>
  public long VipPoint { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_VIP_INFO_GET_ACK> CreateGS_VIP_INFO_GET_ACK(FlatBufferBuilder builder,
      int VipLevel = 0,
      long VipPoint = 0) {
    builder.StartObject(2);
    GS_VIP_INFO_GET_ACK.AddVipPoint(builder, VipPoint);
    GS_VIP_INFO_GET_ACK.AddVipLevel(builder, VipLevel);
    return GS_VIP_INFO_GET_ACK.EndGS_VIP_INFO_GET_ACK(builder);
  }

  public static void StartGS_VIP_INFO_GET_ACK(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddVipLevel(FlatBufferBuilder builder, int VipLevel) { builder.AddInt(0, VipLevel, 0); }
  public static void AddVipPoint(FlatBufferBuilder builder, long VipPoint) { builder.AddLong(1, VipPoint, 0); }
  public static Offset<GS_VIP_INFO_GET_ACK> EndGS_VIP_INFO_GET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_VIP_INFO_GET_ACK>(o);
  }
  public static void FinishGS_VIP_INFO_GET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_VIP_INFO_GET_ACK> offset) { builder.Finish(offset.Value); }
};

public sealed class GS_VIP_INFO_GET_REQ : Table {
  public static GS_VIP_INFO_GET_REQ GetRootAsGS_VIP_INFO_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_VIP_INFO_GET_REQ(_bb, new GS_VIP_INFO_GET_REQ()); }
  public static GS_VIP_INFO_GET_REQ GetRootAsGS_VIP_INFO_GET_REQ(ByteBuffer _bb, GS_VIP_INFO_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_VIP_INFO_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// In the request VipLevel is field 1 at vtable offset 6, while in the acknowledgement it is
  /// field 0 at offset 4. Buffers of the two tables are therefore not interchangeable.
  /// </summary>
  public int VipLevel { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long VipPoint { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_VIP_INFO_GET_REQ> CreateGS_VIP_INFO_GET_REQ(FlatBufferBuilder builder,
      long UserID = 0,
      int VipLevel = 0,
      long VipPoint = 0) {
    builder.StartObject(3);
    // Both longs go in before the int, which keeps padding between the 8-byte values down. The
    // slot indexes decide how fields are read, not this order.
    GS_VIP_INFO_GET_REQ.AddVipPoint(builder, VipPoint);
    GS_VIP_INFO_GET_REQ.AddUserID(builder, UserID);
    GS_VIP_INFO_GET_REQ.AddVipLevel(builder, VipLevel);
    return GS_VIP_INFO_GET_REQ.EndGS_VIP_INFO_GET_REQ(builder);
  }

  public static void StartGS_VIP_INFO_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  public static void AddVipLevel(FlatBufferBuilder builder, int VipLevel) { builder.AddInt(1, VipLevel, 0); }
  public static void AddVipPoint(FlatBufferBuilder builder, long VipPoint) { builder.AddLong(2, VipPoint, 0); }
  public static Offset<GS_VIP_INFO_GET_REQ> EndGS_VIP_INFO_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_VIP_INFO_GET_REQ>(o);
  }
  /// <summary>
  /// Finish writes the root offset that GetRootAsGS_VIP_INFO_GET_REQ reads from the buffer's first
  /// four bytes. Without it the buffer has no root.
  /// </summary>
  public static void FinishGS_VIP_INFO_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_VIP_INFO_GET_REQ> offset) { builder.Finish(offset.Value); }
};
}
