/*
 * Reads and writes a guild record in FlatBuffers form. The reading side wraps a ByteBuffer and a
 * table position set by GetRootAsGUILD or __init. Each accessor looks its field up through the
 * table's vtable and falls back to zero or null when the field was never written. To write, first
 * build the five byte vectors, the OccupationCityKind int vector and any GUILDFLAG table, then
 * call either CreateGUILD with their offsets or StartGUILD, the Add methods and EndGUILD. The Add
 * methods number 31 slots from 0 to 30, and the readers find slot n at vtable offset 4 + 2n.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

/// <summary>
/// A GUILD holds no data of its own, only the buffer and position inherited from Table, so one
/// instance can be pointed at another record with __init instead of allocating a new one.
/// </summary>
public sealed class GUILD : Table {
  public static GUILD GetRootAsGUILD(ByteBuffer _bb) { return GetRootAsGUILD(_bb, new GUILD()); }
  /// <summary>
  /// The four bytes at the buffer's Position hold the root table's offset relative to that
  /// Position; for example, Position 0 holding 12 puts the table at byte 12. The passed obj is
  /// reused and returned.
  /// </summary>
  public static GUILD GetRootAsGUILD(ByteBuffer _bb, GUILD obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GUILD __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset(4) reads vtable slot 0 and returns 0 when the field is missing, so an omitted field
  /// and one written as 0 both read back as 0.
  /// </summary>
  public long GuildID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long CreateDate { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte SetImage { get { int o = __offset(8); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public int Point { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short Rank { get { int o = __offset(12); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// ImmediateJoin is the only signed byte in the table; the other one-byte fields are unsigned.
  /// </summary>
  public sbyte ImmediateJoin { get { int o = __offset(14); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public int JoinConditionLevel { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long JoinConditionPoint { get { int o = __offset(18); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Returns byte j of the GuildName vector, or 0 when the field is absent; callers keep j below
  /// GuildNameLength. The text encoding of these bytes is not set by this class.
  /// </summary>
  public byte GetGuildName(int j) { int o = __offset(20); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  /// <summary>
  /// Gives 0 both for a missing name and for a zero-length vector, so the two cases cannot be told
  /// apart here.
  /// </summary>
  public int GuildNameLength { get { int o = __offset(20); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Exposes the whole GuildName vector as a segment of the underlying array, so it can be decoded
  /// at once rather than byte by byte through GetGuildName.
  /// </summary>
  public ArraySegment<byte>? GetGuildNameBytes() { return __vector_as_arraysegment(20); }
  public byte GetGuildNickName(int j) { int o = __offset(22); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int GuildNickNameLength { get { int o = __offset(22); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetGuildNickNameBytes() { return __vector_as_arraysegment(22); }
  public byte GetMasterName(int j) { int o = __offset(24); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int MasterNameLength { get { int o = __offset(24); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetMasterNameBytes() { return __vector_as_arraysegment(24); }
  public int MasterLordTitle { get { int o = __offset(26); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte GetGuildMessage(int j) { int o = __offset(28); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int GuildMessageLength { get { int o = __offset(28); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetGuildMessageBytes() { return __vector_as_arraysegment(28); }
  public byte GetRecruitMessage(int j) { int o = __offset(30); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int RecruitMessageLength { get { int o = __offset(30); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetRecruitMessageBytes() { return __vector_as_arraysegment(30); }
  public short LanguageID { get { int o = __offset(32); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// Allocates a new GUILDFLAG wrapper on every read; GetFlagInfo lets a caller pass one in to
  /// reuse.
  /// </summary>
  public GUILDFLAG FlagInfo { get { return GetFlagInfo(new GUILDFLAG()); } }
  /// <summary>
  /// Slot 15 stores a relative offset, and __indirect follows it to the start of the nested
  /// GUILDFLAG table, which the wrapper then reads from the same buffer; the result is null when no
  /// flag table was written.
  /// </summary>
  public GUILDFLAG GetFlagInfo(GUILDFLAG obj) { int o = __offset(34); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  /// <summary>
  /// Elements are 4-byte ints, so index j lies j*4 bytes past the vector start; j = 3 reads bytes
  /// 12 to 15 of the vector data. Callers keep j below OccupationCityKindLength.
  /// </summary>
  public int GetOccupationCityKind(int j) { int o = __offset(36); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  /// <summary>
  /// Counts ints, not bytes.
  /// </summary>
  public int OccupationCityKindLength { get { int o = __offset(36); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetOccupationCityKindBytes() { return __vector_as_arraysegment(36); }
  public long Funds { get { int o = __offset(38); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildHonorPoint { get { int o = __offset(40); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int RelocationPoint { get { int o = __offset(42); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long RelocationTime { get { int o = __offset(44); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte Pattern { get { int o = __offset(46); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte PColor1 { get { int o = __offset(48); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte PColor2 { get { int o = __offset(50); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte Symbol { get { int o = __offset(52); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte SColor1 { get { int o = __offset(54); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public short NationalFlag { get { int o = __offset(56); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public long OccupationRankPoint { get { int o = __offset(58); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long CityGiveupTime { get { int o = __offset(60); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long PresentPoint { get { int o = __offset(62); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// PresentExp is the last slot, 30, read at vtable offset 4 + 2*30 = 64, which matches the 31
  /// slots opened by StartObject.
  /// </summary>
  public long PresentExp { get { int o = __offset(64); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  /// <summary>
  /// Every offset argument must come from a vector or table already finished on the same builder,
  /// because the builder refuses to start a vector or table while this one is open. Arguments left
  /// at 0 or at a default offset are skipped by the builder and read back as absent.
  /// </summary>
  public static Offset<GUILD> CreateGUILD(FlatBufferBuilder builder,
      long GuildID = 0,
      long CreateDate = 0,
      byte SetImage = 0,
      int Point = 0,
      short Rank = 0,
      sbyte ImmediateJoin = 0,
      int JoinCondition_Level = 0,
      long JoinCondition_Point = 0,
      VectorOffset GuildNameOffset = default(VectorOffset),
      VectorOffset GuildNickNameOffset = default(VectorOffset),
      VectorOffset MasterNameOffset = default(VectorOffset),
      int MasterLordTitle = 0,
      VectorOffset GuildMessageOffset = default(VectorOffset),
      VectorOffset RecruitMessageOffset = default(VectorOffset),
      short LanguageID = 0,
      Offset<GUILDFLAG> FlagInfoOffset = default(Offset<GUILDFLAG>),
      VectorOffset OccupationCityKindOffset = default(VectorOffset),
      long Funds = 0,
      long GuildHonorPoint = 0,
      int RelocationPoint = 0,
      long RelocationTime = 0,
      byte Pattern = 0,
      byte PColor1 = 0,
      byte PColor2 = 0,
      byte Symbol = 0,
      byte SColor1 = 0,
      short NationalFlag = 0,
      long OccupationRankPoint = 0,
      long CityGiveupTime = 0,
      long PresentPoint = 0,
      long PresentExp = 0) {
    // 31 is the slot count, one for each field from 0 to 30; it must cover the highest slot used
    // by the Add calls below.
    builder.StartObject(31);
    // Fields go in largest first: the 8-byte longs, then 4-byte ints and offsets, then shorts,
    // then single bytes. This keeps each value aligned with little padding between them. The order
    // only affects layout, because readers locate each value by its slot.
    GUILD.AddPresentExp(builder, PresentExp);
    GUILD.AddPresentPoint(builder, PresentPoint);
    GUILD.AddCityGiveupTime(builder, CityGiveupTime);
    GUILD.AddOccupationRankPoint(builder, OccupationRankPoint);
    GUILD.AddRelocationTime(builder, RelocationTime);
    GUILD.AddGuildHonorPoint(builder, GuildHonorPoint);
    GUILD.AddFunds(builder, Funds);
    GUILD.AddJoinConditionPoint(builder, JoinCondition_Point);
    GUILD.AddCreateDate(builder, CreateDate);
    GUILD.AddGuildID(builder, GuildID);
    GUILD.AddRelocationPoint(builder, RelocationPoint);
    GUILD.AddOccupationCityKind(builder, OccupationCityKindOffset);
    GUILD.AddFlagInfo(builder, FlagInfoOffset);
    GUILD.AddRecruitMessage(builder, RecruitMessageOffset);
    GUILD.AddGuildMessage(builder, GuildMessageOffset);
    GUILD.AddMasterLordTitle(builder, MasterLordTitle);
    GUILD.AddMasterName(builder, MasterNameOffset);
    GUILD.AddGuildNickName(builder, GuildNickNameOffset);
    GUILD.AddGuildName(builder, GuildNameOffset);
    GUILD.AddJoinConditionLevel(builder, JoinCondition_Level);
    GUILD.AddPoint(builder, Point);
    // The two-byte fields follow the 4-byte group and come before the one-byte fields.
    GUILD.AddNationalFlag(builder, NationalFlag);
    GUILD.AddLanguageID(builder, LanguageID);
    GUILD.AddRank(builder, Rank);
    GUILD.AddSColor1(builder, SColor1);
    GUILD.AddSymbol(builder, Symbol);
    GUILD.AddPColor2(builder, PColor2);
    GUILD.AddPColor1(builder, PColor1);
    GUILD.AddPattern(builder, Pattern);
    GUILD.AddImmediateJoin(builder, ImmediateJoin);
    GUILD.AddSetImage(builder, SetImage);
    // EndGUILD writes the vtable and returns the table's offset, which a caller passes to a parent
    // table or to the builder's Finish.
    return GUILD.EndGUILD(builder);
  }

  /// <summary>
  /// Building by hand follows the same order rules as CreateGUILD: vectors and the flag table
  /// first, then the Add calls, then EndGUILD.
  /// </summary>
  public static void StartGUILD(FlatBufferBuilder builder) { builder.StartObject(31); }
  /// <summary>
  /// The trailing 0 is the default value; the builder writes nothing when GuildID equals it, unless
  /// its ForceDefaults is set.
  /// </summary>
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(0, GuildID, 0); }
  public static void AddCreateDate(FlatBufferBuilder builder, long CreateDate) { builder.AddLong(1, CreateDate, 0); }
  public static void AddSetImage(FlatBufferBuilder builder, byte SetImage) { builder.AddByte(2, SetImage, 0); }
  public static void AddPoint(FlatBufferBuilder builder, int Point) { builder.AddInt(3, Point, 0); }
  public static void AddRank(FlatBufferBuilder builder, short Rank) { builder.AddShort(4, Rank, 0); }
  public static void AddImmediateJoin(FlatBufferBuilder builder, sbyte ImmediateJoin) { builder.AddSbyte(5, ImmediateJoin, 0); }
  public static void AddJoinConditionLevel(FlatBufferBuilder builder, int JoinConditionLevel) { builder.AddInt(6, JoinConditionLevel, 0); }
  public static void AddJoinConditionPoint(FlatBufferBuilder builder, long JoinConditionPoint) { builder.AddLong(7, JoinConditionPoint, 0); }
  /// <summary>
  /// Stores a relative reference to a byte vector that is already built. A default VectorOffset has
  /// Value 0, which equals the default, so the slot is left out.
  /// </summary>
  public static void AddGuildName(FlatBufferBuilder builder, VectorOffset GuildNameOffset) { builder.AddOffset(8, GuildNameOffset.Value, 0); }
  /// <summary>
  /// The builder fills its buffer from the end toward the front, so bytes are pushed from last to
  /// first to come out in order. An empty array still produces a present, zero-length vector.
  /// </summary>
  public static VectorOffset CreateGuildNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// For adding bytes one at a time: after this call the caller adds exactly numElems bytes in
  /// reverse order, then calls builder.EndVector to get the offset.
  /// </summary>
  public static void StartGuildNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddGuildNickName(FlatBufferBuilder builder, VectorOffset GuildNickNameOffset) { builder.AddOffset(9, GuildNickNameOffset.Value, 0); }
  public static VectorOffset CreateGuildNickNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartGuildNickNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddMasterName(FlatBufferBuilder builder, VectorOffset MasterNameOffset) { builder.AddOffset(10, MasterNameOffset.Value, 0); }
  public static VectorOffset CreateMasterNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartMasterNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddMasterLordTitle(FlatBufferBuilder builder, int MasterLordTitle) { builder.AddInt(11, MasterLordTitle, 0); }
  public static void AddGuildMessage(FlatBufferBuilder builder, VectorOffset GuildMessageOffset) { builder.AddOffset(12, GuildMessageOffset.Value, 0); }
  public static VectorOffset CreateGuildMessageVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartGuildMessageVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddRecruitMessage(FlatBufferBuilder builder, VectorOffset RecruitMessageOffset) { builder.AddOffset(13, RecruitMessageOffset.Value, 0); }
  public static VectorOffset CreateRecruitMessageVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartRecruitMessageVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLanguageID(FlatBufferBuilder builder, short LanguageID) { builder.AddShort(14, LanguageID, 0); }
  /// <summary>
  /// The GUILDFLAG table must be ended before StartGUILD, because the builder keeps only one table
  /// open at a time.
  /// </summary>
  public static void AddFlagInfo(FlatBufferBuilder builder, Offset<GUILDFLAG> FlagInfoOffset) { builder.AddOffset(15, FlagInfoOffset.Value, 0); }
  public static void AddOccupationCityKind(FlatBufferBuilder builder, VectorOffset OccupationCityKindOffset) { builder.AddOffset(16, OccupationCityKindOffset.Value, 0); }
  /// <summary>
  /// Element size and alignment are both 4. For data {7, 9}, the loop adds 9 then 7, which leaves 7
  /// at index 0.
  /// </summary>
  public static VectorOffset CreateOccupationCityKindVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// The caller then adds numElems ints in reverse order and ends the vector with
  /// builder.EndVector.
  /// </summary>
  public static void StartOccupationCityKindVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddFunds(FlatBufferBuilder builder, long Funds) { builder.AddLong(17, Funds, 0); }
  public static void AddGuildHonorPoint(FlatBufferBuilder builder, long GuildHonorPoint) { builder.AddLong(18, GuildHonorPoint, 0); }
  public static void AddRelocationPoint(FlatBufferBuilder builder, int RelocationPoint) { builder.AddInt(19, RelocationPoint, 0); }
  public static void AddRelocationTime(FlatBufferBuilder builder, long RelocationTime) { builder.AddLong(20, RelocationTime, 0); }
  public static void AddPattern(FlatBufferBuilder builder, byte Pattern) { builder.AddByte(21, Pattern, 0); }
  public static void AddPColor1(FlatBufferBuilder builder, byte PColor1) { builder.AddByte(22, PColor1, 0); }
  public static void AddPColor2(FlatBufferBuilder builder, byte PColor2) { builder.AddByte(23, PColor2, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, byte Symbol) { builder.AddByte(24, Symbol, 0); }
  public static void AddSColor1(FlatBufferBuilder builder, byte SColor1) { builder.AddByte(25, SColor1, 0); }
  public static void AddNationalFlag(FlatBufferBuilder builder, short NationalFlag) { builder.AddShort(26, NationalFlag, 0); }
  public static void AddOccupationRankPoint(FlatBufferBuilder builder, long OccupationRankPoint) { builder.AddLong(27, OccupationRankPoint, 0); }
  public static void AddCityGiveupTime(FlatBufferBuilder builder, long CityGiveupTime) { builder.AddLong(28, CityGiveupTime, 0); }
  public static void AddPresentPoint(FlatBufferBuilder builder, long PresentPoint) { builder.AddLong(29, PresentPoint, 0); }
  public static void AddPresentExp(FlatBufferBuilder builder, long PresentExp) { builder.AddLong(30, PresentExp, 0); }
  /// <summary>
  /// EndObject writes the vtable for the slots set since StartObject and closes the table. The int
  /// it returns is wrapped so it can only be passed where a GUILD offset is expected.
  /// </summary>
  public static Offset<GUILD> EndGUILD(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GUILD>(o);
  }
};


}
