/*
 * Wraps a one-field FlatBuffers table that holds a single 64-bit UID, read through slot 0. It is
 * written either by CreateGUILD_UID or by calling StartGUILD_UID, AddUID and EndGUILD_UID in that
 * order.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GUILD_UID : Table {
  public static GUILD_UID GetRootAsGUILD_UID(ByteBuffer _bb) { return GetRootAsGUILD_UID(_bb, new GUILD_UID()); }
  public static GUILD_UID GetRootAsGUILD_UID(ByteBuffer _bb, GUILD_UID obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GUILD_UID __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GUILD_UID> CreateGUILD_UID(FlatBufferBuilder builder,
      long UID = 0) {
    builder.StartObject(1);
    GUILD_UID.AddUID(builder, UID);
    return GUILD_UID.EndGUILD_UID(builder);
  }

  public static void StartGUILD_UID(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// A UID of 0 equals the default and is not stored, so UID reads 0 in both cases.
  /// </summary>
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(0, UID, 0); }
  public static Offset<GUILD_UID> EndGUILD_UID(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GUILD_UID>(o);
  }
};


}
