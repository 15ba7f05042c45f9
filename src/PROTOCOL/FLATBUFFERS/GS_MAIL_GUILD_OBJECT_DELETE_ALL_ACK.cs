/*
 * Wraps a FlatBuffers table with no fields, so the message is described entirely by its type.
 * Writers call StartGS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK, EndGS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK
 * and the Finish method in that order, and readers only need GetRootAs to locate it.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK : Table {
  public GS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK() { }
  public static GS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK GetRootAsGS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK(ByteBuffer _bb) { return GetRootAsGS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK(_bb, new GS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK()); }
  public static GS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK GetRootAsGS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK(ByteBuffer _bb, GS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Stores the table start and the buffer, and nothing is read afterwards because the table
  /// declares no fields.
  /// </summary>
  public GS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }


  public static void StartGS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK(FlatBufferBuilder builder) { builder.StartObject(0); }
  public static Offset<GS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK> EndGS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK>(o);
  }
  public static void FinishGS_MAIL_GUILD_OBJECT_DELETE_ALL_ACKBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_GUILD_OBJECT_DELETE_ALL_ACK> offset) { builder.Finish(offset.Value); }
};
}
