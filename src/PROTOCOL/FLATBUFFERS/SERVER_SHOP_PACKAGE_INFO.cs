/*
 * Reads and writes a two-field FlatBuffers table holding an int ShopKind and a short Revision.
 * Readers wrap a buffer through GetRoot or __init and decode each field from it when asked;
 * writers either call Create once, or call Start, the Add methods and End in that order on one
 * builder.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class SERVER_SHOP_PACKAGE_INFO : Table {
  public static SERVER_SHOP_PACKAGE_INFO GetRootAsSERVER_SHOP_PACKAGE_INFO(ByteBuffer _bb) { return GetRootAsSERVER_SHOP_PACKAGE_INFO(_bb, new SERVER_SHOP_PACKAGE_INFO()); }
  public static SERVER_SHOP_PACKAGE_INFO GetRootAsSERVER_SHOP_PACKAGE_INFO(ByteBuffer _bb, SERVER_SHOP_PACKAGE_INFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SERVER_SHOP_PACKAGE_INFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  /// <summary>
  /// Vtable offset 4 is field 0 and 6 is field 1 (4 + 2 × field index); a lookup result of zero
  /// means the field was never written, so the getter returns 0.
  /// </summary>
  public int ShopKind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short Revision { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  public static Offset<SERVER_SHOP_PACKAGE_INFO> CreateSERVER_SHOP_PACKAGE_INFO(FlatBufferBuilder builder,
      int ShopKind = 0,
      short Revision = 0) {
    builder.StartObject(2);
    SERVER_SHOP_PACKAGE_INFO.AddShopKind(builder, ShopKind);
    SERVER_SHOP_PACKAGE_INFO.AddRevision(builder, Revision);
    return SERVER_SHOP_PACKAGE_INFO.EndSERVER_SHOP_PACKAGE_INFO(builder);
  }

  public static void StartSERVER_SHOP_PACKAGE_INFO(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddShopKind(FlatBufferBuilder builder, int ShopKind) { builder.AddInt(0, ShopKind, 0); }
  public static void AddRevision(FlatBufferBuilder builder, short Revision) { builder.AddShort(1, Revision, 0); }
  public static Offset<SERVER_SHOP_PACKAGE_INFO> EndSERVER_SHOP_PACKAGE_INFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SERVER_SHOP_PACKAGE_INFO>(o);
  }
}


}
