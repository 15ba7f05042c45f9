namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class MAIL_GUILD_OBJECT : Table {
  public static MAIL_GUILD_OBJECT GetRootAsMAIL_GUILD_OBJECT(ByteBuffer _bb) { return GetRootAsMAIL_GUILD_OBJECT(_bb, new MAIL_GUILD_OBJECT()); }
  public static MAIL_GUILD_OBJECT GetRootAsMAIL_GUILD_OBJECT(ByteBuffer _bb, MAIL_GUILD_OBJECT obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public MAIL_GUILD_OBJECT __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public bool IsDestroy { get { int o = __offset(6); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }
  public int CellX { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CellY { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long BattleID { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildID { get { int o = __offset(14); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int BuildKind { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int LostDurability { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurrentDurability { get { int o = __offset(20); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int MaxDurability { get { int o = __offset(22); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int LostBattlePower { get { int o = __offset(24); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int TotalUnitCount { get { int o = __offset(26); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int InjuredUnitCount { get { int o = __offset(28); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int SurvivedUnitCount { get { int o = __offset(30); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long SendTime { get { int o = __offset(32); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte GetGuildNickName(int j) { int o = __offset(34); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int GuildNickNameLength { get { int o = __offset(34); return o != 0 ? __vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetGuildNickNameBytes() { return __vector_as_span(34); }
#else
  public ArraySegment<byte>? GetGuildNickNameBytes() { return __vector_as_arraysegment(34); }
#endif

  public static Offset<MAIL_GUILD_OBJECT> CreateMAIL_GUILD_OBJECT(FlatBufferBuilder builder,
      long MailID = 0,
      bool IsDestroy = false,
      int CellX = 0,
      int CellY = 0,
      long BattleID = 0,
      long GuildID = 0,
      int BuildKind = 0,
      int LostDurability = 0,
      int CurrentDurability = 0,
      int MaxDurability = 0,
      int LostBattlePower = 0,
      int TotalUnitCount = 0,
      int InjuredUnitCount = 0,
      int SurvivedUnitCount = 0,
      long SendTime = 0,
      VectorOffset GuildNickNameOffset = default(VectorOffset)) {
    builder.StartObject(16);
    MAIL_GUILD_OBJECT.AddSendTime(builder, SendTime);
    MAIL_GUILD_OBJECT.AddGuildID(builder, GuildID);
    MAIL_GUILD_OBJECT.AddBattleID(builder, BattleID);
    MAIL_GUILD_OBJECT.AddMailID(builder, MailID);
    MAIL_GUILD_OBJECT.AddGuildNickName(builder, GuildNickNameOffset);
    MAIL_GUILD_OBJECT.AddSurvivedUnitCount(builder, SurvivedUnitCount);
    MAIL_GUILD_OBJECT.AddInjuredUnitCount(builder, InjuredUnitCount);
    MAIL_GUILD_OBJECT.AddTotalUnitCount(builder, TotalUnitCount);
    MAIL_GUILD_OBJECT.AddLostBattlePower(builder, LostBattlePower);
    MAIL_GUILD_OBJECT.AddMaxDurability(builder, MaxDurability);
    MAIL_GUILD_OBJECT.AddCurrentDurability(builder, CurrentDurability);
    MAIL_GUILD_OBJECT.AddLostDurability(builder, LostDurability);
    MAIL_GUILD_OBJECT.AddBuildKind(builder, BuildKind);
    MAIL_GUILD_OBJECT.AddCellY(builder, CellY);
    MAIL_GUILD_OBJECT.AddCellX(builder, CellX);
    MAIL_GUILD_OBJECT.AddIsDestroy(builder, IsDestroy);
    return MAIL_GUILD_OBJECT.EndMAIL_GUILD_OBJECT(builder);
  }

  public static void StartMAIL_GUILD_OBJECT(FlatBufferBuilder builder) { builder.StartObject(16); }
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0); }
  public static void AddIsDestroy(FlatBufferBuilder builder, bool IsDestroy) { builder.AddBool(1, IsDestroy, false); }
  public static void AddCellX(FlatBufferBuilder builder, int CellX) { builder.AddInt(2, CellX, 0); }
  public static void AddCellY(FlatBufferBuilder builder, int CellY) { builder.AddInt(3, CellY, 0); }
  public static void AddBattleID(FlatBufferBuilder builder, long BattleID) { builder.AddLong(4, BattleID, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(5, GuildID, 0); }
  public static void AddBuildKind(FlatBufferBuilder builder, int BuildKind) { builder.AddInt(6, BuildKind, 0); }
  public static void AddLostDurability(FlatBufferBuilder builder, int LostDurability) { builder.AddInt(7, LostDurability, 0); }
  public static void AddCurrentDurability(FlatBufferBuilder builder, int CurrentDurability) { builder.AddInt(8, CurrentDurability, 0); }
  public static void AddMaxDurability(FlatBufferBuilder builder, int MaxDurability) { builder.AddInt(9, MaxDurability, 0); }
  public static void AddLostBattlePower(FlatBufferBuilder builder, int LostBattlePower) { builder.AddInt(10, LostBattlePower, 0); }
  public static void AddTotalUnitCount(FlatBufferBuilder builder, int TotalUnitCount) { builder.AddInt(11, TotalUnitCount, 0); }
  public static void AddInjuredUnitCount(FlatBufferBuilder builder, int InjuredUnitCount) { builder.AddInt(12, InjuredUnitCount, 0); }
  public static void AddSurvivedUnitCount(FlatBufferBuilder builder, int SurvivedUnitCount) { builder.AddInt(13, SurvivedUnitCount, 0); }
  public static void AddSendTime(FlatBufferBuilder builder, long SendTime) { builder.AddLong(14, SendTime, 0); }
  public static void AddGuildNickName(FlatBufferBuilder builder, VectorOffset GuildNickNameOffset) { builder.AddOffset(15, GuildNickNameOffset.Value, 0); }
  public static VectorOffset CreateGuildNickNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartGuildNickNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static Offset<MAIL_GUILD_OBJECT> EndMAIL_GUILD_OBJECT(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<MAIL_GUILD_OBJECT>(o);
  }
}


}
