/*
 * Serializes and reads a FlatBuffers table holding one reference to a MAIL_GUILD_OBJECT table. The
 * child table must be finished in the builder before StartGS_MAIL_GUILD_OBJECT_NEW_NFY or the
 * Create shortcut, since objects cannot be nested. End and then Finish close the table and the
 * buffer.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_GUILD_OBJECT_NEW_NFY : Table {
  public static GS_MAIL_GUILD_OBJECT_NEW_NFY GetRootAsGS_MAIL_GUILD_OBJECT_NEW_NFY(ByteBuffer _bb) { return GetRootAsGS_MAIL_GUILD_OBJECT_NEW_NFY(_bb, new GS_MAIL_GUILD_OBJECT_NEW_NFY()); }
  public static GS_MAIL_GUILD_OBJECT_NEW_NFY GetRootAsGS_MAIL_GUILD_OBJECT_NEW_NFY(ByteBuffer _bb, GS_MAIL_GUILD_OBJECT_NEW_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_GUILD_OBJECT_NEW_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Creates a new accessor on every read, while the overload below lets a caller reuse one.
  /// </summary>
  public MAIL_GUILD_OBJECT GuildObject { get { return GetGuildObject(new MAIL_GUILD_OBJECT()); } }
  /// <summary>
  /// The field slot stores an offset that __indirect follows from the slot's own position to the
  /// child table. Gives null when the field was never written.
  /// </summary>
  public MAIL_GUILD_OBJECT GetGuildObject(MAIL_GUILD_OBJECT obj) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  public static Offset<GS_MAIL_GUILD_OBJECT_NEW_NFY> CreateGS_MAIL_GUILD_OBJECT_NEW_NFY(FlatBufferBuilder builder,
      Offset<MAIL_GUILD_OBJECT> GuildObjectOffset = default(Offset<MAIL_GUILD_OBJECT>)) {
    builder.StartObject(1);
    AddGuildObject(builder, GuildObjectOffset);
    return EndGS_MAIL_GUILD_OBJECT_NEW_NFY(builder);
  }

  public static void StartGS_MAIL_GUILD_OBJECT_NEW_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// An offset equal to the default 0 is not stored, so a reader then sees no field and gets null.
  /// </summary>
  public static void AddGuildObject(FlatBufferBuilder builder, Offset<MAIL_GUILD_OBJECT> GuildObjectOffset) { builder.AddOffset(0, GuildObjectOffset.Value, 0); }
  public static Offset<GS_MAIL_GUILD_OBJECT_NEW_NFY> EndGS_MAIL_GUILD_OBJECT_NEW_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_GUILD_OBJECT_NEW_NFY>(o);
  }
  public static void FinishGS_MAIL_GUILD_OBJECT_NEW_NFYBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_GUILD_OBJECT_NEW_NFY> offset) { builder.Finish(offset.Value); }
};


}
