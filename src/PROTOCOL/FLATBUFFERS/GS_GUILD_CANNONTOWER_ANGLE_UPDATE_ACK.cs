/*
 * Reads and writes a FlatBuffers table holding a result code plus a reference to a nested
 * FIELD_OBJECT_GUILD table, answering a guild cannon tower angle update. The nested table must be
 * built, and its offset obtained, before StartGS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK or
 * CreateGS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK begins, because a builder cannot have two objects
 * open at once.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
using global::System;
using global::FlatBuffers;

public sealed class GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK : Table {
  public static GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK GetRootAsGS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK(ByteBuffer _bb) { return GetRootAsGS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK(_bb, new GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK()); }
  public static GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK GetRootAsGS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK(ByteBuffer _bb, GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Allocates a new FIELD_OBJECT_GUILD on every access; GetFieldObjectGuild lets a caller reuse
  /// one instance instead.
  /// </summary>
  public FIELD_OBJECT_GUILD FieldObjectGuild { get { return GetFieldObjectGuild(new FIELD_OBJECT_GUILD()); } }
  /// <summary>
  /// __indirect follows the stored relative offset to the nested table. The method returns null
  /// when the field was not written.
  /// </summary>
  public FIELD_OBJECT_GUILD GetFieldObjectGuild(FIELD_OBJECT_GUILD obj) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  public static Offset<GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK> CreateGS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK(FlatBufferBuilder builder,
      int Result = 0,
      Offset<FIELD_OBJECT_GUILD> FieldObjectGuildOffset = default(Offset<FIELD_OBJECT_GUILD>)) {
    builder.StartObject(2);
    GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK.AddFieldObjectGuild(builder, FieldObjectGuildOffset);
    GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK.AddResult(builder, Result);
    return GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK.EndGS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK(builder);
  }

  public static void StartGS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  /// <summary>
  /// A default Offset has Value 0, which equals the default argument, so nothing is stored and the
  /// reader gets null.
  /// </summary>
  public static void AddFieldObjectGuild(FlatBufferBuilder builder, Offset<FIELD_OBJECT_GUILD> FieldObjectGuildOffset) { builder.AddOffset(1, FieldObjectGuildOffset.Value, 0); }
  public static Offset<GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK> EndGS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK>(o);
  }
  public static void FinishGS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_CANNONTOWER_ANGLE_UPDATE_ACK> offset) { builder.Finish(offset.Value); }
};


}
