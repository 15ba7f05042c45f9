/*
 * Holds a two-field FlatBuffers request carrying a user id and a guild id, both longs. It is read
 * through GetRootAsGS_GUILD_SAILCOLOR_GET_REQ and the two properties, which return 0 when a field
 * is absent. It is written by CreateGS_GUILD_SAILCOLOR_GET_REQ or by Start, the Add methods and
 * End, followed by Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_GUILD_SAILCOLOR_GET_REQ : Table {
  public static GS_GUILD_SAILCOLOR_GET_REQ GetRootAsGS_GUILD_SAILCOLOR_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_GUILD_SAILCOLOR_GET_REQ(_bb, new GS_GUILD_SAILCOLOR_GET_REQ()); }
  public static GS_GUILD_SAILCOLOR_GET_REQ GetRootAsGS_GUILD_SAILCOLOR_GET_REQ(ByteBuffer _bb, GS_GUILD_SAILCOLOR_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_GUILD_SAILCOLOR_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// UserID is field 0 at vtable slot 4 and GuildID is field 1 at slot 6. An id of 0 is never
  /// stored, so it reads back the same as a missing one.
  /// </summary>
  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_GUILD_SAILCOLOR_GET_REQ> CreateGS_GUILD_SAILCOLOR_GET_REQ(FlatBufferBuilder builder,
      long UserID = 0,
      long GuildID = 0) {
    builder.StartObject(2);
    // GuildID is added before UserID. Both are eight bytes, so the order only changes the layout,
    // not the values read back.
    GS_GUILD_SAILCOLOR_GET_REQ.AddGuildID(builder, GuildID);
    GS_GUILD_SAILCOLOR_GET_REQ.AddUserID(builder, UserID);
    return GS_GUILD_SAILCOLOR_GET_REQ.EndGS_GUILD_SAILCOLOR_GET_REQ(builder);
  }

  public static void StartGS_GUILD_SAILCOLOR_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(1, GuildID, 0); }
  public static Offset<GS_GUILD_SAILCOLOR_GET_REQ> EndGS_GUILD_SAILCOLOR_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_GUILD_SAILCOLOR_GET_REQ>(o);
  }
  public static void FinishGS_GUILD_SAILCOLOR_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_SAILCOLOR_GET_REQ> offset) { builder.Finish(offset.Value); }
};


}
