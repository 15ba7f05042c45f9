/*
 * Reads and builds a twelve-field mail table: mail and battle ids, a read flag, two cell
 * coordinates, a guild id, four int counts, a send time and a byte vector GuildNickName. Create
 * the nickname vector first, with CreateGuildNickNameVector or with StartGuildNickNameVector plus
 * manual adds. Then pass its offset to CreateMAILCONTENTS_GUILD_CANNON, or to AddGuildNickName
 * between Start and End. Readers get the table from GetRootAsMAILCONTENTS_GUILD_CANNON and see 0
 * or false for any field that was never stored.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class MAILCONTENTS_GUILD_CANNON : Table {
  public static MAILCONTENTS_GUILD_CANNON GetRootAsMAILCONTENTS_GUILD_CANNON(ByteBuffer _bb) { return GetRootAsMAILCONTENTS_GUILD_CANNON(_bb, new MAILCONTENTS_GUILD_CANNON()); }
  /// <summary>
  /// Reads the root offset at Position and rebases it. The supplied obj is reinitialised and
  /// returned, so one instance can be reused across messages.
  /// </summary>
  public static MAILCONTENTS_GUILD_CANNON GetRootAsMAILCONTENTS_GUILD_CANNON(ByteBuffer _bb, MAILCONTENTS_GUILD_CANNON obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public MAILCONTENTS_GUILD_CANNON __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// The flag is stored as one byte, and any non-zero byte reads as true.
  /// </summary>
  public bool IsRead { get { int o = __offset(6); return o != 0 ? 0!=bb.Get(o + bb_pos) : (bool)false; } }
  public int CellX { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CellY { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long BattleID { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildID { get { int o = __offset(14); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int LostBattlePower { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int TotalUnitCount { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int InjuredUnitCount { get { int o = __offset(20); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int SurvivedUnitCount { get { int o = __offset(22); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long SendTime { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Vtable offset 26 is slot 11, since 4 + 2 × 11 = 26. Index j must stay below
  /// GuildNickNameLength.
  /// </summary>
  public byte GetGuildNickName(int j) { int o = __offset(26); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int GuildNickNameLength { get { int o = __offset(26); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns the nickname bytes, or null when the field is absent.
  /// </summary>
  public ArraySegment<byte>? GetGuildNickNameBytes() { return __vector_as_arraysegment(26); }

  public static Offset<MAILCONTENTS_GUILD_CANNON> CreateMAILCONTENTS_GUILD_CANNON(FlatBufferBuilder builder,
      long MailID = 0,
      bool IsRead = false,
      int CellX = 0,
      int CellY = 0,
      long BattleID = 0,
      long GuildID = 0,
      int LostBattlePower = 0,
      int TotalUnitCount = 0,
      int InjuredUnitCount = 0,
      int SurvivedUnitCount = 0,
      long SendTime = 0,
      VectorOffset GuildNickNameOffset = default(VectorOffset)) {
    builder.StartObject(12);
    // The four longs are added first, then the 4-byte nickname offset and the six ints, then the
    // bool, so each value lands aligned with minimal padding.
    MAILCONTENTS_GUILD_CANNON.AddSendTime(builder, SendTime);
    MAILCONTENTS_GUILD_CANNON.AddGuildID(builder, GuildID);
    MAILCONTENTS_GUILD_CANNON.AddBattleID(builder, BattleID);
    MAILCONTENTS_GUILD_CANNON.AddMailID(builder, MailID);
    MAILCONTENTS_GUILD_CANNON.AddGuildNickName(builder, GuildNickNameOffset);
    MAILCONTENTS_GUILD_CANNON.AddSurvivedUnitCount(builder, SurvivedUnitCount);
    MAILCONTENTS_GUILD_CANNON.AddInjuredUnitCount(builder, InjuredUnitCount);
    MAILCONTENTS_GUILD_CANNON.AddTotalUnitCount(builder, TotalUnitCount);
    MAILCONTENTS_GUILD_CANNON.AddLostBattlePower(builder, LostBattlePower);
    MAILCONTENTS_GUILD_CANNON.AddCellY(builder, CellY);
    MAILCONTENTS_GUILD_CANNON.AddCellX(builder, CellX);
    // AddBool with a default of false means an unread mail stores no byte at all.
    MAILCONTENTS_GUILD_CANNON.AddIsRead(builder, IsRead);
    return MAILCONTENTS_GUILD_CANNON.EndMAILCONTENTS_GUILD_CANNON(builder);
  }

  public static void StartMAILCONTENTS_GUILD_CANNON(FlatBufferBuilder builder) { builder.StartObject(12); }
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0); }
  public static void AddIsRead(FlatBufferBuilder builder, bool IsRead) { builder.AddBool(1, IsRead, false); }
  public static void AddCellX(FlatBufferBuilder builder, int CellX) { builder.AddInt(2, CellX, 0); }
  public static void AddCellY(FlatBufferBuilder builder, int CellY) { builder.AddInt(3, CellY, 0); }
  public static void AddBattleID(FlatBufferBuilder builder, long BattleID) { builder.AddLong(4, BattleID, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(5, GuildID, 0); }
  public static void AddLostBattlePower(FlatBufferBuilder builder, int LostBattlePower) { builder.AddInt(6, LostBattlePower, 0); }
  public static void AddTotalUnitCount(FlatBufferBuilder builder, int TotalUnitCount) { builder.AddInt(7, TotalUnitCount, 0); }
  public static void AddInjuredUnitCount(FlatBufferBuilder builder, int InjuredUnitCount) { builder.AddInt(8, InjuredUnitCount, 0); }
  public static void AddSurvivedUnitCount(FlatBufferBuilder builder, int SurvivedUnitCount) { builder.AddInt(9, SurvivedUnitCount, 0); }
  public static void AddSendTime(FlatBufferBuilder builder, long SendTime) { builder.AddLong(10, SendTime, 0); }
  /// <summary>
  /// GuildNickNameOffset must come from a vector finished on this same builder. A default
  /// VectorOffset has Value 0, which equals the default, so nothing is written.
  /// </summary>
  public static void AddGuildNickName(FlatBufferBuilder builder, VectorOffset GuildNickNameOffset) { builder.AddOffset(11, GuildNickNameOffset.Value, 0); }
  /// <summary>
  /// Bytes are pushed last to first because the builder grows downward. For example, {1,2,3} is
  /// added as 3, 2, 1 and reads back as 1, 2, 3.
  /// </summary>
  public static VectorOffset CreateGuildNickNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this call, the caller adds numElems bytes in reverse order and calls EndVector itself.
  /// </summary>
  public static void StartGuildNickNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  /// <summary>
  /// EndObject writes the vtable for the fields added since StartObject and returns the table's
  /// offset, which a parent table or Finish then uses.
  /// </summary>
  public static Offset<MAILCONTENTS_GUILD_CANNON> EndMAILCONTENTS_GUILD_CANNON(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<MAILCONTENTS_GUILD_CANNON>(o);
  }
};


}
