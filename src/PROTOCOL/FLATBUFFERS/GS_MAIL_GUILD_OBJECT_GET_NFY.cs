/*
 * Serializes and reads a FlatBuffers table whose only field is a vector of MAIL_GUILD_OBJECT
 * tables. Reading starts at GetRootAs, then GuildObjectLength and GetGuildObject walk the vector.
 * To write, build the child tables and their vector first, because the builder cannot nest
 * objects. Then call StartObject or the Create shortcut, add the vector, and finish with End and
 * Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_GUILD_OBJECT_GET_NFY : Table {
  public static GS_MAIL_GUILD_OBJECT_GET_NFY GetRootAsGS_MAIL_GUILD_OBJECT_GET_NFY(ByteBuffer _bb) { return GetRootAsGS_MAIL_GUILD_OBJECT_GET_NFY(_bb, new GS_MAIL_GUILD_OBJECT_GET_NFY()); }
  /// <summary>
  /// The int at Position holds the root offset relative to Position. For example, with Position 0
  /// and a stored 12, the table starts at byte 12.
  /// </summary>
  public static GS_MAIL_GUILD_OBJECT_GET_NFY GetRootAsGS_MAIL_GUILD_OBJECT_GET_NFY(ByteBuffer _bb, GS_MAIL_GUILD_OBJECT_GET_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_GUILD_OBJECT_GET_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public MAIL_GUILD_OBJECT GetGuildObject(int j) { return GetGuildObject(new MAIL_GUILD_OBJECT(), j); }
  /// <summary>
  /// Each vector slot is a 4-byte offset that __indirect follows to a child table, so j=2 reads the
  /// slot 8 bytes past the vector start. j is used as given, so valid values run from 0 to
  /// GuildObjectLength - 1. Returns null when the field is absent.
  /// </summary>
  public MAIL_GUILD_OBJECT GetGuildObject(MAIL_GUILD_OBJECT obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int GuildObjectLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<GS_MAIL_GUILD_OBJECT_GET_NFY> CreateGS_MAIL_GUILD_OBJECT_GET_NFY(FlatBufferBuilder builder,
      VectorOffset GuildObjectOffset = default(VectorOffset)) {
    builder.StartObject(1);
    AddGuildObject(builder, GuildObjectOffset);
    return EndGS_MAIL_GUILD_OBJECT_GET_NFY(builder);
  }

  public static void StartGS_MAIL_GUILD_OBJECT_GET_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddGuildObject(FlatBufferBuilder builder, VectorOffset GuildObjectOffset) { builder.AddOffset(0, GuildObjectOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so elements go in from last to first to leave data[0] first
  /// in the finished vector.
  /// </summary>
  public static VectorOffset CreateGuildObjectVector(FlatBufferBuilder builder, Offset<MAIL_GUILD_OBJECT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartGuildObjectVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_MAIL_GUILD_OBJECT_GET_NFY> EndGS_MAIL_GUILD_OBJECT_GET_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_GUILD_OBJECT_GET_NFY>(o);
  }
  public static void FinishGS_MAIL_GUILD_OBJECT_GET_NFYBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_GUILD_OBJECT_GET_NFY> offset) { builder.Finish(offset.Value); }
};


}
