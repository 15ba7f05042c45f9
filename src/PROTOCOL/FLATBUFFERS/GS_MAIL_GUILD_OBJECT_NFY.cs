/*
 * Serializes and reads a FlatBuffers table with a single field that refers to a MAIL_GUILD_OBJECT
 * table. Build the child first, then call Start or Create, AddGuildObject, End and Finish in that
 * order, because the builder rejects nested object construction.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_GUILD_OBJECT_NFY : Table {
  public static GS_MAIL_GUILD_OBJECT_NFY GetRootAsGS_MAIL_GUILD_OBJECT_NFY(ByteBuffer _bb) { return GetRootAsGS_MAIL_GUILD_OBJECT_NFY(_bb, new GS_MAIL_GUILD_OBJECT_NFY()); }
  public static GS_MAIL_GUILD_OBJECT_NFY GetRootAsGS_MAIL_GUILD_OBJECT_NFY(ByteBuffer _bb, GS_MAIL_GUILD_OBJECT_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_GUILD_OBJECT_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Each access allocates a fresh accessor; pass one to GetGuildObject to avoid that.
  /// </summary>
  public MAIL_GUILD_OBJECT GuildObject { get { return GetGuildObject(new MAIL_GUILD_OBJECT()); } }
  /// <summary>
  /// The slot at o + bb_pos holds a relative offset that __indirect resolves to the child table. If
  /// the vtable has no entry for the field, the result is null.
  /// </summary>
  public MAIL_GUILD_OBJECT GetGuildObject(MAIL_GUILD_OBJECT obj) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  public static Offset<GS_MAIL_GUILD_OBJECT_NFY> CreateGS_MAIL_GUILD_OBJECT_NFY(FlatBufferBuilder builder,
      Offset<MAIL_GUILD_OBJECT> GuildObjectOffset = default(Offset<MAIL_GUILD_OBJECT>)) {
    builder.StartObject(1);
    AddGuildObject(builder, GuildObjectOffset);
    return EndGS_MAIL_GUILD_OBJECT_NFY(builder);
  }

  public static void StartGS_MAIL_GUILD_OBJECT_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// A zero offset matches the default and is skipped, which reads back as null.
  /// </summary>
  public static void AddGuildObject(FlatBufferBuilder builder, Offset<MAIL_GUILD_OBJECT> GuildObjectOffset) { builder.AddOffset(0, GuildObjectOffset.Value, 0); }
  public static Offset<GS_MAIL_GUILD_OBJECT_NFY> EndGS_MAIL_GUILD_OBJECT_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_GUILD_OBJECT_NFY>(o);
  }
  public static void FinishGS_MAIL_GUILD_OBJECT_NFYBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_GUILD_OBJECT_NFY> offset) { builder.Finish(offset.Value); }
};


}
