/*
 * Serializes and reads a six-field FlatBuffers table of ints and longs: order number, package
 * kind, buy count, last buy time, revision number and next refresh time. Reading is lazy: each
 * property looks up its vtable entry in the shared buffer at bb_pos every time it is read, so the
 * ByteBuffer must stay unchanged while the object is in use. Building goes through Create, or
 * through Start, the Add calls and End on one builder, with no other table or vector begun in
 * between.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class USERCUSTOMIZEDSHOP_INFO : Table {
  public static USERCUSTOMIZEDSHOP_INFO GetRootAsUSERCUSTOMIZEDSHOP_INFO(ByteBuffer _bb) { return GetRootAsUSERCUSTOMIZEDSHOP_INFO(_bb, new USERCUSTOMIZEDSHOP_INFO()); }
  /// <summary>
  /// The int at the buffer's current Position is the root table's offset relative to that Position;
  /// for example, Position 8 holding 12 puts the table at 20.
  /// </summary>
  public static USERCUSTOMIZEDSHOP_INFO GetRootAsUSERCUSTOMIZEDSHOP_INFO(ByteBuffer _bb, USERCUSTOMIZEDSHOP_INFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public USERCUSTOMIZEDSHOP_INFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  public int OrderNum { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int PackageKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int BuyCnt { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long LastBuyTime { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int RevisionNum { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long NextRefreshTime { get { int o = __offset(14); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<USERCUSTOMIZEDSHOP_INFO> CreateUSERCUSTOMIZEDSHOP_INFO(FlatBufferBuilder builder,
      int OrderNum = 0,
      int PackageKind = 0,
      int BuyCnt = 0,
      long LastBuyTime = 0,
      int RevisionNum = 0,
      long NextRefreshTime = 0) {
    builder.StartObject(6);
    // The two longs are added before the ints, largest first, which keeps alignment padding low;
    // the slot numbers, not this order, decide where readers find each field.
    USERCUSTOMIZEDSHOP_INFO.AddNextRefreshTime(builder, NextRefreshTime);
    USERCUSTOMIZEDSHOP_INFO.AddLastBuyTime(builder, LastBuyTime);
    USERCUSTOMIZEDSHOP_INFO.AddRevisionNum(builder, RevisionNum);
    USERCUSTOMIZEDSHOP_INFO.AddBuyCnt(builder, BuyCnt);
    USERCUSTOMIZEDSHOP_INFO.AddPackageKind(builder, PackageKind);
    USERCUSTOMIZEDSHOP_INFO.AddOrderNum(builder, OrderNum);
    return USERCUSTOMIZEDSHOP_INFO.EndUSERCUSTOMIZEDSHOP_INFO(builder);
  }

  public static void StartUSERCUSTOMIZEDSHOP_INFO(FlatBufferBuilder builder) { builder.StartObject(6); }
  public static void AddOrderNum(FlatBufferBuilder builder, int OrderNum) { builder.AddInt(0, OrderNum, 0); }
  public static void AddPackageKind(FlatBufferBuilder builder, int PackageKind) { builder.AddInt(1, PackageKind, 0); }
  public static void AddBuyCnt(FlatBufferBuilder builder, int BuyCnt) { builder.AddInt(2, BuyCnt, 0); }
  public static void AddLastBuyTime(FlatBufferBuilder builder, long LastBuyTime) { builder.AddLong(3, LastBuyTime, 0); }
  public static void AddRevisionNum(FlatBufferBuilder builder, int RevisionNum) { builder.AddInt(4, RevisionNum, 0); }
  public static void AddNextRefreshTime(FlatBufferBuilder builder, long NextRefreshTime) { builder.AddLong(5, NextRefreshTime, 0); }
  public static Offset<USERCUSTOMIZEDSHOP_INFO> EndUSERCUSTOMIZEDSHOP_INFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<USERCUSTOMIZEDSHOP_INFO>(o);
  }
}


}
