/*
 * Reads and writes one login reply as a FlatBuffers table of 32 optional fields: scalars, byte
 * vectors and one nested GAMBLE_DATA table. Reading starts at GetRootAsGS_LOGIN_ACK, which points
 * an instance at the table inside a received ByteBuffer. Each property then looks up its vtable
 * slot and returns the stored value, or zero when the field was never written. Writing goes
 * through a FlatBufferBuilder: the byte vectors and the nested table are built first, and their
 * offsets are passed to CreateGS_LOGIN_ACK, or to StartGS_LOGIN_ACK, the Add methods and
 * EndGS_LOGIN_ACK. FinishGS_LOGIN_ACKBuffer then writes the root offset that the reader follows.
 * Reader slots and writer indices must stay paired as slot = 4 + 2 × index.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

/// <summary>
/// Holds nothing but the buffer and table position set by __init. Every accessor reads straight
/// from that buffer, so an instance is only meaningful while the ByteBuffer's contents stay
/// unchanged.
/// </summary>
public sealed class GS_LOGIN_ACK : Table {
  /// <summary>
  /// Allocates a fresh reader on each call; the two-argument overload lets one instance be reused
  /// across messages.
  /// </summary>
  public static GS_LOGIN_ACK GetRootAsGS_LOGIN_ACK(ByteBuffer _bb) { return GetRootAsGS_LOGIN_ACK(_bb, new GS_LOGIN_ACK()); }
  /// <summary>
  /// The four bytes at the buffer's current Position hold the root table's offset relative to that
  /// Position, so adding Position gives the absolute start. For example, Position 0 and a stored 12
  /// put the table at byte 12.
  /// </summary>
  public static GS_LOGIN_ACK GetRootAsGS_LOGIN_ACK(ByteBuffer _bb, GS_LOGIN_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Rebinds this instance to a table, which lets the GetRoot overload and GetGambleData reuse
  /// objects instead of allocating new ones.
  /// </summary>
  public GS_LOGIN_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset(4) looks up vtable slot 4, which is field index 0. It returns 0 when the vtable is
  /// too short or the entry is empty, and the schema default 0 is then returned. The same pattern,
  /// slot = 4 + 2 × index, runs through every accessor below and ends at slot 66 for index 31.
  /// </summary>
  public int I32Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int BlockMode { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long UnblockDate { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long I64Uid { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// __vector follows the stored offset past the length prefix to the first element, and j * 1 is
  /// the element size in bytes. j is not checked here, so callers keep it below SzNickNameLength.
  /// An absent vector reads as length 0, and every element reads as 0.
  /// </summary>
  public byte GetSzNickName(int j) { int o = __offset(12); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int SzNickNameLength { get { int o = __offset(12); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns a view over the vector's bytes inside the buffer. The nullable result lets an absent
  /// vector be told apart from an empty one.
  /// </summary>
  public ArraySegment<byte>? GetSzNickNameBytes() { return __vector_as_arraysegment(12); }
  public short I16Level { get { int o = __offset(14); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public long I32Exp { get { int o = __offset(16); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int I32Gold { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Same layout as the other byte vectors, but each byte is read as signed, so 0xFF comes back as
  /// -1. GetPushBytes gives the same bytes unsigned.
  /// </summary>
  public sbyte GetPush(int j) { int o = __offset(20); return o != 0 ? bb.GetSbyte(__vector(o) + j * 1) : (sbyte)0; }
  public int PushLength { get { int o = __offset(20); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetPushBytes() { return __vector_as_arraysegment(20); }
  public int MAsterLevel { get { int o = __offset(22); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte GetSzNewAuthKey(int j) { int o = __offset(24); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int SzNewAuthKeyLength { get { int o = __offset(24); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetSzNewAuthKeyBytes() { return __vector_as_arraysegment(24); }
  public byte EventFlag { get { int o = __offset(26); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public short UserStatus { get { int o = __offset(28); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short Grade { get { int o = __offset(30); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public long SrvGameTime { get { int o = __offset(32); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long SrvUTCTime { get { int o = __offset(34); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildID { get { int o = __offset(36); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte GuildMemberRank { get { int o = __offset(38); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  /// <summary>
  /// Allocates a new GAMBLE_DATA on every read; in loops, pass a reusable object to GetGambleData
  /// instead.
  /// </summary>
  public GAMBLE_DATA GambleData { get { return GetGambleData(new GAMBLE_DATA()); } }
  /// <summary>
  /// Unlike the scalar fields, this one has no zero default: an absent field gives null, so callers
  /// must check. __indirect turns the stored relative offset into the nested table's absolute
  /// position.
  /// </summary>
  public GAMBLE_DATA GetGambleData(GAMBLE_DATA obj) { int o = __offset(40); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public long HonorPoint { get { int o = __offset(42); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int Fame { get { int o = __offset(44); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long SlotWorkExpireTime { get { int o = __offset(46); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public short KillMonsterLevel { get { int o = __offset(48); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public sbyte IsReadTutoIntro { get { int o = __offset(50); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public short BattleReward { get { int o = __offset(52); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int StoryID { get { int o = __offset(54); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short StoryStep { get { int o = __offset(56); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int StoryProgress { get { int o = __offset(58); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long TutorialSTatus { get { int o = __offset(60); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int ServerID { get { int o = __offset(62); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long SeasonEventFreeItemRewardedTime { get { int o = __offset(64); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Read like SzNickName. Index 31 is the last slot, matching the 32 fields declared to
  /// StartObject.
  /// </summary>
  public byte GetBlockReason(int j) { int o = __offset(66); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int BlockReasonLength { get { int o = __offset(66); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetBlockReasonBytes() { return __vector_as_arraysegment(66); }

  /// <summary>
  /// Builds the whole table in one call. Every VectorOffset and the GAMBLE_DATA offset must already
  /// exist on this same builder, because no vector or table can be started while this object is
  /// open. A parameter left at its default, including default(VectorOffset) with Value 0, equals
  /// the default passed to its Add call and is not written. Readers then see 0, or length 0 for a
  /// vector.
  /// </summary>
  public static Offset<GS_LOGIN_ACK> CreateGS_LOGIN_ACK(FlatBufferBuilder builder,
      int i32Result = 0,
      int blockMode = 0,
      long unblockDate = 0,
      long i64Uid = 0,
      VectorOffset szNickNameOffset = default(VectorOffset),
      short i16Level = 0,
      long i32Exp = 0,
      int i32Gold = 0,
      VectorOffset pushOffset = default(VectorOffset),
      int MAsterLevel = 0,
      VectorOffset szNewAuthKeyOffset = default(VectorOffset),
      byte EventFlag = 0,
      short UserStatus = 0,
      short Grade = 0,
      long SrvGameTime = 0,
      long SrvUTCTime = 0,
      long GuildID = 0,
      byte GuildMemberRank = 0,
      Offset<GAMBLE_DATA> gambleDataOffset = default(Offset<GAMBLE_DATA>),
      long HonorPoint = 0,
      int Fame = 0,
      long SlotWorkExpireTime = 0,
      short KillMonsterLevel = 0,
      sbyte isReadTuto_Intro = 0,
      short battleReward = 0,
      int StoryID = 0,
      short StoryStep = 0,
      int StoryProgress = 0,
      long TutorialSTatus = 0,
      int ServerID = 0,
      long SeasonEventFreeItemRewardedTime = 0,
      VectorOffset BlockReasonOffset = default(VectorOffset)) {
    // 32 is the field count, covering the indices 0 to 31 used by the Add calls below.
    builder.StartObject(32);
    // Fields are added from largest to smallest: 8-byte longs first, then 4-byte ints and offsets,
    // then 2-byte shorts, then single bytes, which keeps alignment padding low. The index inside
    // each Add call decides the slot, not this order, so reordering changes only the byte layout.
    GS_LOGIN_ACK.AddSeasonEventFreeItemRewardedTime(builder, SeasonEventFreeItemRewardedTime);
    GS_LOGIN_ACK.AddTutorialSTatus(builder, TutorialSTatus);
    GS_LOGIN_ACK.AddSlotWorkExpireTime(builder, SlotWorkExpireTime);
    GS_LOGIN_ACK.AddHonorPoint(builder, HonorPoint);
    GS_LOGIN_ACK.AddGuildID(builder, GuildID);
    GS_LOGIN_ACK.AddSrvUTCTime(builder, SrvUTCTime);
    GS_LOGIN_ACK.AddSrvGameTime(builder, SrvGameTime);
    GS_LOGIN_ACK.AddI32Exp(builder, i32Exp);
    GS_LOGIN_ACK.AddI64Uid(builder, i64Uid);
    GS_LOGIN_ACK.AddUnblockDate(builder, unblockDate);
    GS_LOGIN_ACK.AddBlockReason(builder, BlockReasonOffset);
    GS_LOGIN_ACK.AddServerID(builder, ServerID);
    GS_LOGIN_ACK.AddStoryProgress(builder, StoryProgress);
    GS_LOGIN_ACK.AddStoryID(builder, StoryID);
    GS_LOGIN_ACK.AddFame(builder, Fame);
    GS_LOGIN_ACK.AddGambleData(builder, gambleDataOffset);
    GS_LOGIN_ACK.AddSzNewAuthKey(builder, szNewAuthKeyOffset);
    GS_LOGIN_ACK.AddMAsterLevel(builder, MAsterLevel);
    GS_LOGIN_ACK.AddPush(builder, pushOffset);
    GS_LOGIN_ACK.AddI32Gold(builder, i32Gold);
    GS_LOGIN_ACK.AddSzNickName(builder, szNickNameOffset);
    GS_LOGIN_ACK.AddBlockMode(builder, blockMode);
    GS_LOGIN_ACK.AddI32Result(builder, i32Result);
    GS_LOGIN_ACK.AddStoryStep(builder, StoryStep);
    GS_LOGIN_ACK.AddBattleReward(builder, battleReward);
    GS_LOGIN_ACK.AddKillMonsterLevel(builder, KillMonsterLevel);
    GS_LOGIN_ACK.AddGrade(builder, Grade);
    GS_LOGIN_ACK.AddUserStatus(builder, UserStatus);
    GS_LOGIN_ACK.AddI16Level(builder, i16Level);
    GS_LOGIN_ACK.AddIsReadTutoIntro(builder, isReadTuto_Intro);
    GS_LOGIN_ACK.AddGuildMemberRank(builder, GuildMemberRank);
    GS_LOGIN_ACK.AddEventFlag(builder, EventFlag);
    return GS_LOGIN_ACK.EndGS_LOGIN_ACK(builder);
  }

  /// <summary>
  /// Manual path: after this call, use the Add methods in any order and then call EndGS_LOGIN_ACK.
  /// No vector or nested table may be built in between.
  /// </summary>
  public static void StartGS_LOGIN_ACK(FlatBufferBuilder builder) { builder.StartObject(32); }
  /// <summary>
  /// The third argument is the default. A value equal to it is skipped, which is why reading an
  /// absent field gives back the same 0.
  /// </summary>
  public static void AddI32Result(FlatBufferBuilder builder, int i32Result) { builder.AddInt(0, i32Result, 0); }
  public static void AddBlockMode(FlatBufferBuilder builder, int blockMode) { builder.AddInt(1, blockMode, 0); }
  public static void AddUnblockDate(FlatBufferBuilder builder, long unblockDate) { builder.AddLong(2, unblockDate, 0); }
  public static void AddI64Uid(FlatBufferBuilder builder, long i64Uid) { builder.AddLong(3, i64Uid, 0); }
  /// <summary>
  /// Stores the vector's offset, not its bytes, so the vector must be built before
  /// StartGS_LOGIN_ACK.
  /// </summary>
  public static void AddSzNickName(FlatBufferBuilder builder, VectorOffset szNickNameOffset) { builder.AddOffset(4, szNickNameOffset.Value, 0); }
  /// <summary>
  /// The builder fills its buffer from the back, so bytes are added last to first and data[0] lands
  /// at the vector's start. StartVector(1, n, 1) reserves n one-byte elements with one-byte
  /// alignment. An empty array still produces a present vector of length 0, while a null array
  /// throws on data.Length.
  /// </summary>
  public static VectorOffset CreateSzNickNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// For callers who add elements themselves: after this, add numElems bytes in reverse order and
  /// call builder.EndVector() to get the VectorOffset.
  /// </summary>
  public static void StartSzNickNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddI16Level(FlatBufferBuilder builder, short i16Level) { builder.AddShort(5, i16Level, 0); }
  public static void AddI32Exp(FlatBufferBuilder builder, long i32Exp) { builder.AddLong(6, i32Exp, 0); }
  public static void AddI32Gold(FlatBufferBuilder builder, int i32Gold) { builder.AddInt(7, i32Gold, 0); }
  public static void AddPush(FlatBufferBuilder builder, VectorOffset pushOffset) { builder.AddOffset(8, pushOffset.Value, 0); }
  /// <summary>
  /// Same as the byte vectors but with signed elements; the order is still reversed.
  /// </summary>
  public static VectorOffset CreatePushVector(FlatBufferBuilder builder, sbyte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddSbyte(data[i]); return builder.EndVector(); }
  public static void StartPushVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddMAsterLevel(FlatBufferBuilder builder, int MAsterLevel) { builder.AddInt(9, MAsterLevel, 0); }
  public static void AddSzNewAuthKey(FlatBufferBuilder builder, VectorOffset szNewAuthKeyOffset) { builder.AddOffset(10, szNewAuthKeyOffset.Value, 0); }
  public static VectorOffset CreateSzNewAuthKeyVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartSzNewAuthKeyVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddEventFlag(FlatBufferBuilder builder, byte EventFlag) { builder.AddByte(11, EventFlag, 0); }
  public static void AddUserStatus(FlatBufferBuilder builder, short UserStatus) { builder.AddShort(12, UserStatus, 0); }
  public static void AddGrade(FlatBufferBuilder builder, short Grade) { builder.AddShort(13, Grade, 0); }
  public static void AddSrvGameTime(FlatBufferBuilder builder, long SrvGameTime) { builder.AddLong(14, SrvGameTime, 0); }
  public static void AddSrvUTCTime(FlatBufferBuilder builder, long SrvUTCTime) { builder.AddLong(15, SrvUTCTime, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(16, GuildID, 0); }
  public static void AddGuildMemberRank(FlatBufferBuilder builder, byte GuildMemberRank) { builder.AddByte(17, GuildMemberRank, 0); }
  /// <summary>
  /// The GAMBLE_DATA table must be finished on this builder before this table is started.
  /// </summary>
  public static void AddGambleData(FlatBufferBuilder builder, Offset<GAMBLE_DATA> gambleDataOffset) { builder.AddOffset(18, gambleDataOffset.Value, 0); }
  public static void AddHonorPoint(FlatBufferBuilder builder, long HonorPoint) { builder.AddLong(19, HonorPoint, 0); }
  public static void AddFame(FlatBufferBuilder builder, int Fame) { builder.AddInt(20, Fame, 0); }
  public static void AddSlotWorkExpireTime(FlatBufferBuilder builder, long SlotWorkExpireTime) { builder.AddLong(21, SlotWorkExpireTime, 0); }
  public static void AddKillMonsterLevel(FlatBufferBuilder builder, short KillMonsterLevel) { builder.AddShort(22, KillMonsterLevel, 0); }
  public static void AddIsReadTutoIntro(FlatBufferBuilder builder, sbyte isReadTutoIntro) { builder.AddSbyte(23, isReadTutoIntro, 0); }
  public static void AddBattleReward(FlatBufferBuilder builder, short battleReward) { builder.AddShort(24, battleReward, 0); }
  public static void AddStoryID(FlatBufferBuilder builder, int StoryID) { builder.AddInt(25, StoryID, 0); }
  public static void AddStoryStep(FlatBufferBuilder builder, short StoryStep) { builder.AddShort(26, StoryStep, 0); }
  public static void AddStoryProgress(FlatBufferBuilder builder, int StoryProgress) { builder.AddInt(27, StoryProgress, 0); }
  public static void AddTutorialSTatus(FlatBufferBuilder builder, long TutorialSTatus) { builder.AddLong(28, TutorialSTatus, 0); }
  public static void AddServerID(FlatBufferBuilder builder, int ServerID) { builder.AddInt(29, ServerID, 0); }
  public static void AddSeasonEventFreeItemRewardedTime(FlatBufferBuilder builder, long SeasonEventFreeItemRewardedTime) { builder.AddLong(30, SeasonEventFreeItemRewardedTime, 0); }
  public static void AddBlockReason(FlatBufferBuilder builder, VectorOffset BlockReasonOffset) { builder.AddOffset(31, BlockReasonOffset.Value, 0); }
  public static VectorOffset CreateBlockReasonVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartBlockReasonVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  /// <summary>
  /// EndObject closes the table opened by StartObject(32), writes its vtable and returns its
  /// offset. Wrapping it in Offset&lt;GS_LOGIN_ACK&gt; keeps it from being passed where another
  /// table type is expected.
  /// </summary>
  public static Offset<GS_LOGIN_ACK> EndGS_LOGIN_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_LOGIN_ACK>(o);
  }
  /// <summary>
  /// Writes the root offset in front of the table so GetRootAsGS_LOGIN_ACK can find it. Call it
  /// once, after EndGS_LOGIN_ACK, before handing the finished bytes to a reader.
  /// </summary>
  public static void FinishGS_LOGIN_ACKBuffer(FlatBufferBuilder builder, Offset<GS_LOGIN_ACK> offset) { builder.Finish(offset.Value); }
};


}
