/*
 * Encodes and decodes a three-field FlatBuffers table: ShopKind and Step as ints and VCGold as a
 * long. Create writes all three fields in one call and returns the table's offset, which an
 * enclosing object or Finish can use. Start, the Add methods and End do the same work step by
 * step.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class VC_GOLD_INFO : Table {
  public static VC_GOLD_INFO GetRootAsVC_GOLD_INFO(ByteBuffer _bb) { return GetRootAsVC_GOLD_INFO(_bb, new VC_GOLD_INFO()); }
  public static VC_GOLD_INFO GetRootAsVC_GOLD_INFO(ByteBuffer _bb, VC_GOLD_INFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public VC_GOLD_INFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  public int ShopKind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int Step { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long VCGold { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<VC_GOLD_INFO> CreateVC_GOLD_INFO(FlatBufferBuilder builder,
      int ShopKind = 0,
      int Step = 0,
      long VC_Gold = 0) {
    builder.StartObject(3);
    VC_GOLD_INFO.AddVCGold(builder, VC_Gold);
    VC_GOLD_INFO.AddStep(builder, Step);
    VC_GOLD_INFO.AddShopKind(builder, ShopKind);
    return VC_GOLD_INFO.EndVC_GOLD_INFO(builder);
  }

  public static void StartVC_GOLD_INFO(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddShopKind(FlatBufferBuilder builder, int ShopKind) { builder.AddInt(0, ShopKind, 0); }
  public static void AddStep(FlatBufferBuilder builder, int Step) { builder.AddInt(1, Step, 0); }
  /// <summary>
  /// A value of 0 equals the default argument, so the builder leaves the field out unless it is set
  /// to force defaults; VCGold still reads back as 0 through the absent-field path.
  /// </summary>
  public static void AddVCGold(FlatBufferBuilder builder, long VCGold) { builder.AddLong(2, VCGold, 0); }
  public static Offset<VC_GOLD_INFO> EndVC_GOLD_INFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<VC_GOLD_INFO>(o);
  }
}


}
