/*
 * Reads and writes a FlatBuffers table holding one guild's detail record. The record has scalar
 * fields, raw byte vectors for the name and message texts, an int vector, one nested GUILDFLAG
 * table, and two vectors of GUILDMEMBER and GUILDMEMBER_APPLICANT tables. Reading starts at
 * GetRootAsGS_GUILD_DETAILINFO_ACK, which binds the view to a ByteBuffer; each accessor then looks
 * its field up through the vtable and returns zero, length 0 or null when the field is absent.
 * Writing goes the other way. The byte, int and child-table vectors and the GUILDFLAG table are
 * built first and passed as offsets into CreateGS_GUILD_DETAILINFO_ACK or the Start/Add/End
 * sequence. The resulting offset is then handed to FinishGS_GUILD_DETAILINFO_ACKBuffer.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

/// <summary>
/// Holds no data of its own: bb and bb_pos, inherited from Table, point into the buffer, and every
/// property reads from it on each call. So values follow whatever the buffer holds at read time,
/// and one instance can be re-pointed with __init to view another message without allocating.
/// </summary>
public sealed class GS_GUILD_DETAILINFO_ACK : Table {
  /// <summary>
  /// Allocates a new view object each call; the two-argument overload lets a caller reuse one
  /// instance across many buffers.
  /// </summary>
  public static GS_GUILD_DETAILINFO_ACK GetRootAsGS_GUILD_DETAILINFO_ACK(ByteBuffer _bb) { return GetRootAsGS_GUILD_DETAILINFO_ACK(_bb, new GS_GUILD_DETAILINFO_ACK()); }
  /// <summary>
  /// The 4-byte int at the buffer's Position holds the root table's offset relative to that
  /// position, so the table starts at their sum; e.g. Position 0 with a stored 12 puts the table at
  /// byte 12. That word exists only if the writer called FinishGS_GUILD_DETAILINFO_ACKBuffer or
  /// builder.Finish.
  /// </summary>
  public static GS_GUILD_DETAILINFO_ACK GetRootAsGS_GUILD_DETAILINFO_ACK(ByteBuffer _bb, GS_GUILD_DETAILINFO_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Only records where the table starts; nothing is validated here, so a wrong position surfaces
  /// later as wrong values or out-of-range reads in the accessors.
  /// </summary>
  public GS_GUILD_DETAILINFO_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset takes the vtable slot's byte offset, which is 4 + 2 × field index: field 0 is 4, and
  /// PresentExp, field 28, is 60. It yields 0 when the field was not written. Zero values also come
  /// back this way, because the Add methods skip a value equal to the default 0.
  /// </summary>
  public sbyte OpenDlgType { get { int o = __offset(4); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public long GuildID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Indexes the raw byte vector directly with no bounds check of its own, so j must lie in
  /// 0..GuildNameLength-1. The bytes are not decoded to text here, and an absent vector returns 0
  /// for any j.
  /// </summary>
  public byte GetGuildName(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  /// <summary>
  /// Counts elements, which are bytes here; it is 0 both for an absent vector and for an empty one.
  /// </summary>
  public int GuildNameLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns null rather than an empty segment when the field is absent, so callers must test
  /// HasValue before decoding.
  /// </summary>
  public ArraySegment<byte>? GetGuildNameBytes() { return __vector_as_arraysegment(8); }
  public byte GetGuildNickName(int j) { int o = __offset(10); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int GuildNickNameLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetGuildNickNameBytes() { return __vector_as_arraysegment(10); }
  public long MasterID { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte GetMasterName(int j) { int o = __offset(14); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int MasterNameLength { get { int o = __offset(14); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetMasterNameBytes() { return __vector_as_arraysegment(14); }
  public byte GetSubMasterName(int j) { int o = __offset(16); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int SubMasterNameLength { get { int o = __offset(16); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetSubMasterNameBytes() { return __vector_as_arraysegment(16); }
  public short CurMemberNum { get { int o = __offset(18); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short MaxMemberNum { get { int o = __offset(20); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short Rank { get { int o = __offset(22); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int Point { get { int o = __offset(24); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte GetGuildMessage(int j) { int o = __offset(26); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int GuildMessageLength { get { int o = __offset(26); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetGuildMessageBytes() { return __vector_as_arraysegment(26); }
  public short ApplicantNum { get { int o = __offset(28); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public long CreateDate { get { int o = __offset(30); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public sbyte IsRecruit { get { int o = __offset(32); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public byte GetRecruitMessage(int j) { int o = __offset(34); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int RecruitMessageLength { get { int o = __offset(34); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetRecruitMessageBytes() { return __vector_as_arraysegment(34); }
  public short LanguageID { get { int o = __offset(36); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// Allocates a new GUILDFLAG on every read; in loops, pass a reused instance to GetFlagInfo
  /// instead. The result is null when FlagInfo was not written, so it must be checked before use.
  /// </summary>
  public GUILDFLAG FlagInfo { get { return GetFlagInfo(new GUILDFLAG()); } }
  /// <summary>
  /// The field stores a 4-byte relative offset, and __indirect follows it from the field's position
  /// to the child table's start.
  /// </summary>
  public GUILDFLAG GetFlagInfo(GUILDFLAG obj) { int o = __offset(38); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public sbyte ImmediateJoin { get { int o = __offset(40); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public int LevelCondition { get { int o = __offset(42); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int PointCondition { get { int o = __offset(44); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long Funds { get { int o = __offset(46); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildHonor { get { int o = __offset(48); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long BattlePower { get { int o = __offset(50); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public short NationalFlag { get { int o = __offset(52); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// Elements are 4-byte ints, so element j sits at the vector start plus j * 4; e.g. j = 3 reads
  /// bytes 12 to 15 past the start. j is not range-checked against OccupationCitysLength.
  /// </summary>
  public int GetOccupationCitys(int j) { int o = __offset(54); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  public int OccupationCitysLength { get { int o = __offset(54); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetOccupationCitysBytes() { return __vector_as_arraysegment(54); }
  /// <summary>
  /// Convenience overload that allocates a new GUILDMEMBER for each index read.
  /// </summary>
  public GUILDMEMBER GetMemberInfos(int j) { return GetMemberInfos(new GUILDMEMBER(), j); }
  /// <summary>
  /// Each vector slot holds a 4-byte relative offset to a GUILDMEMBER table, so __indirect resolves
  /// slot j to that table. The obj overload lets one instance be reused over
  /// 0..MemberInfosLength-1, and it returns null when the vector is absent.
  /// </summary>
  public GUILDMEMBER GetMemberInfos(GUILDMEMBER obj, int j) { int o = __offset(56); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int MemberInfosLength { get { int o = __offset(56); return o != 0 ? __vector_len(o) : 0; } }
  public GUILDMEMBER_APPLICANT GetMemberApplicantInfos(int j) { return GetMemberApplicantInfos(new GUILDMEMBER_APPLICANT(), j); }
  /// <summary>
  /// Same layout as GetMemberInfos: 4-byte offset slots resolved with __indirect, null when the
  /// vector is absent, and j bounded by MemberApplicantInfosLength.
  /// </summary>
  public GUILDMEMBER_APPLICANT GetMemberApplicantInfos(GUILDMEMBER_APPLICANT obj, int j) { int o = __offset(58); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int MemberApplicantInfosLength { get { int o = __offset(58); return o != 0 ? __vector_len(o) : 0; } }
  public long PresentExp { get { int o = __offset(60); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  /// <summary>
  /// Builds the whole table in one call, so every VectorOffset and the GUILDFLAG offset must
  /// already exist: the builder cannot start a vector or another table while this object is open.
  /// Parameters left at their defaults (zero scalars and default offsets) are not written, and they
  /// read back as 0, length 0 or null.
  /// </summary>
  public static Offset<GS_GUILD_DETAILINFO_ACK> CreateGS_GUILD_DETAILINFO_ACK(FlatBufferBuilder builder,
      sbyte OpenDlgType = 0,
      long GuildID = 0,
      VectorOffset GuildNameOffset = default(VectorOffset),
      VectorOffset GuildNickNameOffset = default(VectorOffset),
      long MasterID = 0,
      VectorOffset MasterNameOffset = default(VectorOffset),
      VectorOffset SubMasterNameOffset = default(VectorOffset),
      short CurMemberNum = 0,
      short MaxMemberNum = 0,
      short Rank = 0,
      int Point = 0,
      VectorOffset GuildMessageOffset = default(VectorOffset),
      short ApplicantNum = 0,
      long CreateDate = 0,
      sbyte IsRecruit = 0,
      VectorOffset RecruitMessageOffset = default(VectorOffset),
      short LanguageID = 0,
      Offset<GUILDFLAG> FlagInfoOffset = default(Offset<GUILDFLAG>),
      sbyte ImmediateJoin = 0,
      int LevelCondition = 0,
      int PointCondition = 0,
      long Funds = 0,
      long GuildHonor = 0,
      long BattlePower = 0,
      short NationalFlag = 0,
      VectorOffset OccupationCitysOffset = default(VectorOffset),
      VectorOffset MemberInfosOffset = default(VectorOffset),
      VectorOffset Member_ApplicantInfosOffset = default(VectorOffset),
      long PresentExp = 0) {
    // 29 is the number of field slots, indices 0 to 28; it must cover the highest index written by
    // the Add calls below.
    builder.StartObject(29);
    // Fields are added widest first: the 8-byte longs, then 4-byte offsets and ints, then shorts,
    // then sbytes. This keeps each value aligned with little padding. The order changes only the
    // byte layout; each Add's slot index alone decides which accessor reads the value.
    GS_GUILD_DETAILINFO_ACK.AddPresentExp(builder, PresentExp);
    GS_GUILD_DETAILINFO_ACK.AddBattlePower(builder, BattlePower);
    GS_GUILD_DETAILINFO_ACK.AddGuildHonor(builder, GuildHonor);
    GS_GUILD_DETAILINFO_ACK.AddFunds(builder, Funds);
    GS_GUILD_DETAILINFO_ACK.AddCreateDate(builder, CreateDate);
    GS_GUILD_DETAILINFO_ACK.AddMasterID(builder, MasterID);
    GS_GUILD_DETAILINFO_ACK.AddGuildID(builder, GuildID);
    GS_GUILD_DETAILINFO_ACK.AddMemberApplicantInfos(builder, Member_ApplicantInfosOffset);
    GS_GUILD_DETAILINFO_ACK.AddMemberInfos(builder, MemberInfosOffset);
    GS_GUILD_DETAILINFO_ACK.AddOccupationCitys(builder, OccupationCitysOffset);
    GS_GUILD_DETAILINFO_ACK.AddPointCondition(builder, PointCondition);
    GS_GUILD_DETAILINFO_ACK.AddLevelCondition(builder, LevelCondition);
    GS_GUILD_DETAILINFO_ACK.AddFlagInfo(builder, FlagInfoOffset);
    GS_GUILD_DETAILINFO_ACK.AddRecruitMessage(builder, RecruitMessageOffset);
    GS_GUILD_DETAILINFO_ACK.AddGuildMessage(builder, GuildMessageOffset);
    GS_GUILD_DETAILINFO_ACK.AddPoint(builder, Point);
    GS_GUILD_DETAILINFO_ACK.AddSubMasterName(builder, SubMasterNameOffset);
    GS_GUILD_DETAILINFO_ACK.AddMasterName(builder, MasterNameOffset);
    GS_GUILD_DETAILINFO_ACK.AddGuildNickName(builder, GuildNickNameOffset);
    GS_GUILD_DETAILINFO_ACK.AddGuildName(builder, GuildNameOffset);
    GS_GUILD_DETAILINFO_ACK.AddNationalFlag(builder, NationalFlag);
    GS_GUILD_DETAILINFO_ACK.AddLanguageID(builder, LanguageID);
    GS_GUILD_DETAILINFO_ACK.AddApplicantNum(builder, ApplicantNum);
    GS_GUILD_DETAILINFO_ACK.AddRank(builder, Rank);
    GS_GUILD_DETAILINFO_ACK.AddMaxMemberNum(builder, MaxMemberNum);
    GS_GUILD_DETAILINFO_ACK.AddCurMemberNum(builder, CurMemberNum);
    GS_GUILD_DETAILINFO_ACK.AddImmediateJoin(builder, ImmediateJoin);
    GS_GUILD_DETAILINFO_ACK.AddIsRecruit(builder, IsRecruit);
    GS_GUILD_DETAILINFO_ACK.AddOpenDlgType(builder, OpenDlgType);
    return GS_GUILD_DETAILINFO_ACK.EndGS_GUILD_DETAILINFO_ACK(builder);
  }

  /// <summary>
  /// Opens the manual sequence: call this, then any Add methods in any order, then
  /// EndGS_GUILD_DETAILINFO_ACK. Vectors and child tables must be finished before this call,
  /// because none can be built while the object is open.
  /// </summary>
  public static void StartGS_GUILD_DETAILINFO_ACK(FlatBufferBuilder builder) { builder.StartObject(29); }
  /// <summary>
  /// The first argument is the slot index that pairs with the accessor's vtable offset (index 0
  /// with __offset(4)). The last argument is the default; a value equal to it is not written unless
  /// the builder forces defaults.
  /// </summary>
  public static void AddOpenDlgType(FlatBufferBuilder builder, sbyte OpenDlgType) { builder.AddSbyte(0, OpenDlgType, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(1, GuildID, 0); }
  /// <summary>
  /// A default VectorOffset has Value 0, the same as the default passed here, so the field is left
  /// out and GuildNameLength then reads 0.
  /// </summary>
  public static void AddGuildName(FlatBufferBuilder builder, VectorOffset GuildNameOffset) { builder.AddOffset(2, GuildNameOffset.Value, 0); }
  /// <summary>
  /// The builder fills its buffer from the back, so bytes are added last to first to end up in
  /// their original order. E.g. {7, 8, 9} is added as 9, 8, 7, and GetGuildName(0) then returns 7.
  /// Element size and alignment are both 1 byte.
  /// </summary>
  public static VectorOffset CreateGuildNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// For filling a vector element by element: after this call, add exactly numElems bytes in
  /// reverse order and close with builder.EndVector() to get the offset.
  /// </summary>
  public static void StartGuildNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddGuildNickName(FlatBufferBuilder builder, VectorOffset GuildNickNameOffset) { builder.AddOffset(3, GuildNickNameOffset.Value, 0); }
  public static VectorOffset CreateGuildNickNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartGuildNickNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddMasterID(FlatBufferBuilder builder, long MasterID) { builder.AddLong(4, MasterID, 0); }
  public static void AddMasterName(FlatBufferBuilder builder, VectorOffset MasterNameOffset) { builder.AddOffset(5, MasterNameOffset.Value, 0); }
  public static VectorOffset CreateMasterNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartMasterNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddSubMasterName(FlatBufferBuilder builder, VectorOffset SubMasterNameOffset) { builder.AddOffset(6, SubMasterNameOffset.Value, 0); }
  public static VectorOffset CreateSubMasterNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartSubMasterNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddCurMemberNum(FlatBufferBuilder builder, short CurMemberNum) { builder.AddShort(7, CurMemberNum, 0); }
  public static void AddMaxMemberNum(FlatBufferBuilder builder, short MaxMemberNum) { builder.AddShort(8, MaxMemberNum, 0); }
  public static void AddRank(FlatBufferBuilder builder, short Rank) { builder.AddShort(9, Rank, 0); }
  public static void AddPoint(FlatBufferBuilder builder, int Point) { builder.AddInt(10, Point, 0); }
  public static void AddGuildMessage(FlatBufferBuilder builder, VectorOffset GuildMessageOffset) { builder.AddOffset(11, GuildMessageOffset.Value, 0); }
  public static VectorOffset CreateGuildMessageVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartGuildMessageVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddApplicantNum(FlatBufferBuilder builder, short ApplicantNum) { builder.AddShort(12, ApplicantNum, 0); }
  public static void AddCreateDate(FlatBufferBuilder builder, long CreateDate) { builder.AddLong(13, CreateDate, 0); }
  public static void AddIsRecruit(FlatBufferBuilder builder, sbyte IsRecruit) { builder.AddSbyte(14, IsRecruit, 0); }
  public static void AddRecruitMessage(FlatBufferBuilder builder, VectorOffset RecruitMessageOffset) { builder.AddOffset(15, RecruitMessageOffset.Value, 0); }
  public static VectorOffset CreateRecruitMessageVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartRecruitMessageVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLanguageID(FlatBufferBuilder builder, short LanguageID) { builder.AddShort(16, LanguageID, 0); }
  public static void AddFlagInfo(FlatBufferBuilder builder, Offset<GUILDFLAG> FlagInfoOffset) { builder.AddOffset(17, FlagInfoOffset.Value, 0); }
  public static void AddImmediateJoin(FlatBufferBuilder builder, sbyte ImmediateJoin) { builder.AddSbyte(18, ImmediateJoin, 0); }
  public static void AddLevelCondition(FlatBufferBuilder builder, int LevelCondition) { builder.AddInt(19, LevelCondition, 0); }
  public static void AddPointCondition(FlatBufferBuilder builder, int PointCondition) { builder.AddInt(20, PointCondition, 0); }
  public static void AddFunds(FlatBufferBuilder builder, long Funds) { builder.AddLong(21, Funds, 0); }
  public static void AddGuildHonor(FlatBufferBuilder builder, long GuildHonor) { builder.AddLong(22, GuildHonor, 0); }
  public static void AddBattlePower(FlatBufferBuilder builder, long BattlePower) { builder.AddLong(23, BattlePower, 0); }
  public static void AddNationalFlag(FlatBufferBuilder builder, short NationalFlag) { builder.AddShort(24, NationalFlag, 0); }
  public static void AddOccupationCitys(FlatBufferBuilder builder, VectorOffset OccupationCitysOffset) { builder.AddOffset(25, OccupationCitysOffset.Value, 0); }
  /// <summary>
  /// Same reverse filling as the byte vectors, but with 4-byte elements aligned to 4; e.g. {5, 6}
  /// is added as 6, 5 and GetOccupationCitys(0) returns 5.
  /// </summary>
  public static VectorOffset CreateOccupationCitysVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartOccupationCitysVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddMemberInfos(FlatBufferBuilder builder, VectorOffset MemberInfosOffset) { builder.AddOffset(26, MemberInfosOffset.Value, 0); }
  /// <summary>
  /// Each element is the offset of an already finished GUILDMEMBER table, stored as a 4-byte
  /// relative offset. Those tables must be built before this vector is started.
  /// </summary>
  public static VectorOffset CreateMemberInfosVector(FlatBufferBuilder builder, Offset<GUILDMEMBER>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartMemberInfosVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddMemberApplicantInfos(FlatBufferBuilder builder, VectorOffset MemberApplicantInfosOffset) { builder.AddOffset(27, MemberApplicantInfosOffset.Value, 0); }
  /// <summary>
  /// Takes offsets of finished GUILDMEMBER_APPLICANT tables, added in reverse like the member
  /// vector, and is read back through GetMemberApplicantInfos.
  /// </summary>
  public static VectorOffset CreateMemberApplicantInfosVector(FlatBufferBuilder builder, Offset<GUILDMEMBER_APPLICANT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartMemberApplicantInfosVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddPresentExp(FlatBufferBuilder builder, long PresentExp) { builder.AddLong(28, PresentExp, 0); }
  /// <summary>
  /// EndObject writes the vtable for the fields added since the start and returns the table's
  /// offset. Only after this can the table be a child of another table or the root.
  /// </summary>
  public static Offset<GS_GUILD_DETAILINFO_ACK> EndGS_GUILD_DETAILINFO_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_GUILD_DETAILINFO_ACK>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsGS_GUILD_DETAILINFO_ACK reads at the buffer's start;
  /// without it the bytes cannot be read back as this table.
  /// </summary>
  public static void FinishGS_GUILD_DETAILINFO_ACKBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_DETAILINFO_ACK> offset) { builder.Finish(offset.Value); }
};


}
