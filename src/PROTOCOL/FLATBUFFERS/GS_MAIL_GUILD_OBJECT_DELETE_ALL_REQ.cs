/*
 * Wraps an empty FlatBuffers table whose meaning comes only from its type, since it declares no
 * fields to read or write. A writer starts the object with zero slots, ends it and finishes the
 * buffer, and a reader only needs GetRootAs.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ : Table {
  public GS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ() { }
  public static GS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ GetRootAsGS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ(ByteBuffer _bb) { return GetRootAsGS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ(_bb, new GS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ()); }
  public static GS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ GetRootAsGS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ(ByteBuffer _bb, GS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }


  public static void StartGS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ(FlatBufferBuilder builder) { builder.StartObject(0); }
  /// <summary>
  /// Even with zero fields, EndObject still writes a vtable and a table header, so the offset it
  /// returns can be passed to Finish.
  /// </summary>
  public static Offset<GS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ> EndGS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ>(o);
  }
  public static void FinishGS_MAIL_GUILD_OBJECT_DELETE_ALL_REQBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_GUILD_OBJECT_DELETE_ALL_REQ> offset) { builder.Finish(offset.Value); }
};
}
