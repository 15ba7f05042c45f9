/*
 * Defines a notification table with no fields, so its presence in a message is the only thing it
 * carries. With nothing to add, it has no Create method. A writer calls Start, then End right
 * away, then Finish, and a reader needs only GetRootAs.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_USER_STATUE_SHOP_UPDATE_NTF : Table {
  public static GS_USER_STATUE_SHOP_UPDATE_NTF GetRootAsGS_USER_STATUE_SHOP_UPDATE_NTF(ByteBuffer _bb) { return GetRootAsGS_USER_STATUE_SHOP_UPDATE_NTF(_bb, new GS_USER_STATUE_SHOP_UPDATE_NTF()); }
  public static GS_USER_STATUE_SHOP_UPDATE_NTF GetRootAsGS_USER_STATUE_SHOP_UPDATE_NTF(ByteBuffer _bb, GS_USER_STATUE_SHOP_UPDATE_NTF obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_USER_STATUE_SHOP_UPDATE_NTF __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// StartObject(0) opens a table whose vtable lists no slots.
  /// </summary>
  public static void StartGS_USER_STATUE_SHOP_UPDATE_NTF(FlatBufferBuilder builder) { builder.StartObject(0); }
  public static Offset<GS_USER_STATUE_SHOP_UPDATE_NTF> EndGS_USER_STATUE_SHOP_UPDATE_NTF(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_USER_STATUE_SHOP_UPDATE_NTF>(o);
  }
  public static void FinishGS_USER_STATUE_SHOP_UPDATE_NTFBuffer(FlatBufferBuilder builder, Offset<GS_USER_STATUE_SHOP_UPDATE_NTF> offset) { builder.Finish(offset.Value); }
};
}
