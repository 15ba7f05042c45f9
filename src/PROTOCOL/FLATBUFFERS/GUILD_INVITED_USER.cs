// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

/// <summary>
/// 초대 중인 길드원 정보
/// </summary>
public sealed class GUILD_INVITED_USER : Table {
  public static GUILD_INVITED_USER GetRootAsGUILD_INVITED_USER(ByteBuffer _bb) { return GetRootAsGUILD_INVITED_USER(_bb, new GUILD_INVITED_USER()); }
  /// <summary>
  /// Treats the int at the buffer's Position as the root table's offset from that Position: with
  /// Position 0 and a stored 16, the table starts at byte 16. Nothing here checks that the buffer
  /// is valid.
  /// </summary>
  public static GUILD_INVITED_USER GetRootAsGUILD_INVITED_USER(ByteBuffer _bb, GUILD_INVITED_USER obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GUILD_INVITED_USER __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset(4) looks up slot 0. A result of 0 means the field is absent and 0 is returned, so an
  /// unset ID reads the same as a written 0.
  /// </summary>
  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long InviteTime { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GUILD_INVITED_USER> CreateGUILD_INVITED_USER(FlatBufferBuilder builder,
      long UserID = 0,
      long InviteTime = 0) {
    // The order of the Add calls changes only the byte layout; each Add names its own slot index,
    // and that index is what the getters read back.
    builder.StartObject(2);
    GUILD_INVITED_USER.AddInviteTime(builder, InviteTime);
    GUILD_INVITED_USER.AddUserID(builder, UserID);
    return GUILD_INVITED_USER.EndGUILD_INVITED_USER(builder);
  }

  public static void StartGUILD_INVITED_USER(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  public static void AddInviteTime(FlatBufferBuilder builder, long InviteTime) { builder.AddLong(1, InviteTime, 0); }
  public static Offset<GUILD_INVITED_USER> EndGUILD_INVITED_USER(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GUILD_INVITED_USER>(o);
  }
};


}
