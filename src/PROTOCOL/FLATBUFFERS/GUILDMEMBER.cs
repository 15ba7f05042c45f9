// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

/// <summary>
/// GUILDMEMBER keeps nothing but a buffer reference and a table start (bb_pos). Each getter reads
/// its field from that buffer on every call, so nothing is cached. If the same ByteBuffer is
/// refilled, later reads return the new bytes. A field missing from the table's vtable reads back
/// as 0.
/// </summary>
public sealed class GUILDMEMBER : Table {
  /// <summary>
  /// Creates a new accessor object on each call. Callers that read many buffers can use the
  /// overload below to reuse one object instead.
  /// </summary>
  public static GUILDMEMBER GetRootAsGUILDMEMBER(ByteBuffer _bb) { return GetRootAsGUILDMEMBER(_bb, new GUILDMEMBER()); }
  /// <summary>
  /// The 4 bytes at the buffer's Position hold the root table's offset, counted from that same
  /// spot. Adding Position gives the absolute table start. For example, Position 8 with a stored
  /// value of 16 puts the table at byte 24.
  /// </summary>
  public static GUILDMEMBER GetRootAsGUILDMEMBER(ByteBuffer _bb, GUILDMEMBER obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Points this object at a table starting at absolute index _i and returns it so calls can be
  /// chained. Nothing here checks that _i really is a table start in _bb.
  /// </summary>
  public GUILDMEMBER __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// 캐릭터 고유ID
  /// </summary>
  public long PersonID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 길드고유ID
  /// </summary>
  public long GuildID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 캐릭터 레벨
  /// </summary>
  public short Level { get { int o = __offset(8); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// 직급
  /// </summary>
  public byte Rank { get { int o = __offset(10); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  /// <summary>
  /// 마지막 로그인 시간
  /// </summary>
  public long LoginDate { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 캐릭터허브종류
  /// </summary>
  public int FaceCharKind { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// 캐릭터 이름
  /// </summary>
  public byte GetCharName(int j) { int o = __offset(16); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  /// <summary>
  /// Reads the length of the name vector in slot 6 (vtable offset 16), in bytes. It is 0 when no
  /// name was written, so a loop over GetCharName(j) for j below this length reads nothing.
  /// GetCharName itself does not check j against this length.
  /// </summary>
  public int CharNameLength { get { int o = __offset(16); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns a view over the name's bytes inside the buffer, or null when the field is absent. The
  /// bytes are not decoded here, so turning them into text is left to the caller.
  /// </summary>
  public ArraySegment<byte>? GetCharNameBytes() { return __vector_as_arraysegment(16); }
  /// <summary>
  /// 캐릭터 칭호 종류
  /// </summary>
  public int LordTitle { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// 길드 물품 제작 쿨타임
  /// </summary>
  public long BuildCoolTime { get { int o = __offset(20); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 길드 물품 마지막 쿨타임
  /// </summary>
  public long BuildLastCoolTime { get { int o = __offset(22); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 길드 스킬 쿨타임
  /// </summary>
  public long SkillCoolTime { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 길드 스킬 마지막 쿨타임
  /// </summary>
  public long SkillLastCoolTime { get { int o = __offset(26); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 길드 기여도
  /// </summary>
  public long Contribution { get { int o = __offset(28); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 위치
  /// </summary>
  public short CellX { get { int o = __offset(30); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// CellX and CellY are 2-byte shorts in slots 13 and 14. A getter's vtable offset is 4 + 2 ×
  /// slot, so slot 13 gives 30 and slot 14 gives 32. These numbers must stay in step with the slot
  /// indexes used by AddCellX and AddCellY.
  /// </summary>
  public short CellY { get { int o = __offset(32); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// 캐릭터 전투력
  /// </summary>
  public long BattlePower { get { int o = __offset(34); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 획득 유닛 킬
  /// </summary>
  public long UnitKill { get { int o = __offset(36); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 획득 공적 유닛 킬
  /// </summary>
  public long EmpireUnitKill { get { int o = __offset(38); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 일일 자금 회수 시간
  /// </summary>
  public long LastFundsReceiveTime { get { int o = __offset(40); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 자금 회수 가능량
  /// </summary>
  public long LastFunds { get { int o = __offset(42); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 멤버 접속 여부
  /// </summary>
  public byte IsOnline { get { int o = __offset(44); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  /// <summary>
  ///  멤버별 길드버프 스킬 쿨타임
  /// </summary>
  public long BuffSkillCoolTime { get { int o = __offset(46); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  ///  멤버별 길드버프 스킬 마지막 쿨타임
  /// </summary>
  public long BuffSkillLastCoolTime { get { int o = __offset(48); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 길드 출석 시간
  /// </summary>
  public long AttendanceTime { get { int o = __offset(50); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 가입 시간
  /// </summary>
  public long JoinTime { get { int o = __offset(52); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  /// <summary>
  /// Builds a whole GUILDMEMBER in one call. CharNameOffset must already have been made with
  /// CreateCharNameVector on this builder, because a vector cannot be built while a table is open.
  /// Arguments equal to 0 are not written unless the builder forces defaults, and they read back as
  /// 0 anyway. A default VectorOffset also leaves the name out, so CharNameLength reads 0.
  /// </summary>
  public static Offset<GUILDMEMBER> CreateGUILDMEMBER(FlatBufferBuilder builder,
      long PersonID = 0,
      long GuildID = 0,
      short Level = 0,
      byte Rank = 0,
      long LoginDate = 0,
      int FaceCharKind = 0,
      VectorOffset CharNameOffset = default(VectorOffset),
      int LordTitle = 0,
      long BuildCoolTime = 0,
      long BuildLastCoolTime = 0,
      long SkillCoolTime = 0,
      long SkillLastCoolTime = 0,
      long Contribution = 0,
      short CellX = 0,
      short CellY = 0,
      long BattlePower = 0,
      long UnitKill = 0,
      long EmpireUnitKill = 0,
      long LastFundsReceiveTime = 0,
      long LastFunds = 0,
      byte IsOnline = 0,
      long BuffSkillCoolTime = 0,
      long BuffSkillLastCoolTime = 0,
      long AttendanceTime = 0,
      long JoinTime = 0) {
    // 25 is the number of slots (0 to 24) that the Add* methods use. An Add with a slot at or
    // above this count would fall outside the vtable being built.
    builder.StartObject(25);
    // Fields go in by size: 8-byte longs first, then 4-byte ints and the name offset, then shorts,
    // then bytes. This keeps alignment padding small. The order does not change slot numbers or
    // how fields read back.
    GUILDMEMBER.AddJoinTime(builder, JoinTime);
    GUILDMEMBER.AddAttendanceTime(builder, AttendanceTime);
    GUILDMEMBER.AddBuffSkillLastCoolTime(builder, BuffSkillLastCoolTime);
    GUILDMEMBER.AddBuffSkillCoolTime(builder, BuffSkillCoolTime);
    GUILDMEMBER.AddLastFunds(builder, LastFunds);
    GUILDMEMBER.AddLastFundsReceiveTime(builder, LastFundsReceiveTime);
    GUILDMEMBER.AddEmpireUnitKill(builder, EmpireUnitKill);
    GUILDMEMBER.AddUnitKill(builder, UnitKill);
    GUILDMEMBER.AddBattlePower(builder, BattlePower);
    GUILDMEMBER.AddContribution(builder, Contribution);
    GUILDMEMBER.AddSkillLastCoolTime(builder, SkillLastCoolTime);
    GUILDMEMBER.AddSkillCoolTime(builder, SkillCoolTime);
    GUILDMEMBER.AddBuildLastCoolTime(builder, BuildLastCoolTime);
    GUILDMEMBER.AddBuildCoolTime(builder, BuildCoolTime);
    GUILDMEMBER.AddLoginDate(builder, LoginDate);
    GUILDMEMBER.AddGuildID(builder, GuildID);
    GUILDMEMBER.AddPersonID(builder, PersonID);
    GUILDMEMBER.AddLordTitle(builder, LordTitle);
    // The name's offset is a 4-byte reference, so it is grouped with the ints for the same
    // alignment reason.
    GUILDMEMBER.AddCharName(builder, CharNameOffset);
    GUILDMEMBER.AddFaceCharKind(builder, FaceCharKind);
    GUILDMEMBER.AddCellY(builder, CellY);
    GUILDMEMBER.AddCellX(builder, CellX);
    GUILDMEMBER.AddLevel(builder, Level);
    // The two 1-byte fields come last because they need no alignment.
    GUILDMEMBER.AddIsOnline(builder, IsOnline);
    GUILDMEMBER.AddRank(builder, Rank);
    // Closes the table and returns its offset. The bytes can be read with GetRootAsGUILDMEMBER
    // only after this offset is passed to builder.Finish, or stored in an enclosing table that is
    // finished.
    return GUILDMEMBER.EndGUILDMEMBER(builder);
  }

  /// <summary>
  /// For the step-by-step path, call Start, then any Add* methods in any order, then
  /// EndGUILDMEMBER. Build the name vector before Start.
  /// </summary>
  public static void StartGUILDMEMBER(FlatBufferBuilder builder) { builder.StartObject(25); }
  /// <summary>
  /// The first argument is the slot index (slot 0 is read at vtable offset 4). The last argument is
  /// the default; a value equal to it is skipped.
  /// </summary>
  public static void AddPersonID(FlatBufferBuilder builder, long PersonID) { builder.AddLong(0, PersonID, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(1, GuildID, 0); }
  public static void AddLevel(FlatBufferBuilder builder, short Level) { builder.AddShort(2, Level, 0); }
  public static void AddRank(FlatBufferBuilder builder, byte Rank) { builder.AddByte(3, Rank, 0); }
  public static void AddLoginDate(FlatBufferBuilder builder, long LoginDate) { builder.AddLong(4, LoginDate, 0); }
  public static void AddFaceCharKind(FlatBufferBuilder builder, int FaceCharKind) { builder.AddInt(5, FaceCharKind, 0); }
  /// <summary>
  /// Records the name vector's position relative to this field. The VectorOffset must come from the
  /// same builder.
  /// </summary>
  public static void AddCharName(FlatBufferBuilder builder, VectorOffset CharNameOffset) { builder.AddOffset(6, CharNameOffset.Value, 0); }
  /// <summary>
  /// The builder fills its buffer from the back, so pushing the bytes last to first leaves them in
  /// their original order. For example, data {1,2,3} pushes 3, 2, 1 and reads back as 1, 2, 3 with
  /// length 3. EndVector writes the length prefix. An empty array gives a vector of length 0.
  /// </summary>
  public static VectorOffset CreateCharNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// For the manual path, push exactly numElems bytes with builder.AddByte in reverse order. Then
  /// call builder.EndVector and pass its result to AddCharName.
  /// </summary>
  public static void StartCharNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLordTitle(FlatBufferBuilder builder, int LordTitle) { builder.AddInt(7, LordTitle, 0); }
  public static void AddBuildCoolTime(FlatBufferBuilder builder, long BuildCoolTime) { builder.AddLong(8, BuildCoolTime, 0); }
  public static void AddBuildLastCoolTime(FlatBufferBuilder builder, long BuildLastCoolTime) { builder.AddLong(9, BuildLastCoolTime, 0); }
  public static void AddSkillCoolTime(FlatBufferBuilder builder, long SkillCoolTime) { builder.AddLong(10, SkillCoolTime, 0); }
  public static void AddSkillLastCoolTime(FlatBufferBuilder builder, long SkillLastCoolTime) { builder.AddLong(11, SkillLastCoolTime, 0); }
  public static void AddContribution(FlatBufferBuilder builder, long Contribution) { builder.AddLong(12, Contribution, 0); }
  public static void AddCellX(FlatBufferBuilder builder, short CellX) { builder.AddShort(13, CellX, 0); }
  public static void AddCellY(FlatBufferBuilder builder, short CellY) { builder.AddShort(14, CellY, 0); }
  public static void AddBattlePower(FlatBufferBuilder builder, long BattlePower) { builder.AddLong(15, BattlePower, 0); }
  public static void AddUnitKill(FlatBufferBuilder builder, long UnitKill) { builder.AddLong(16, UnitKill, 0); }
  public static void AddEmpireUnitKill(FlatBufferBuilder builder, long EmpireUnitKill) { builder.AddLong(17, EmpireUnitKill, 0); }
  public static void AddLastFundsReceiveTime(FlatBufferBuilder builder, long LastFundsReceiveTime) { builder.AddLong(18, LastFundsReceiveTime, 0); }
  public static void AddLastFunds(FlatBufferBuilder builder, long LastFunds) { builder.AddLong(19, LastFunds, 0); }
  public static void AddIsOnline(FlatBufferBuilder builder, byte IsOnline) { builder.AddByte(20, IsOnline, 0); }
  public static void AddBuffSkillCoolTime(FlatBufferBuilder builder, long BuffSkillCoolTime) { builder.AddLong(21, BuffSkillCoolTime, 0); }
  public static void AddBuffSkillLastCoolTime(FlatBufferBuilder builder, long BuffSkillLastCoolTime) { builder.AddLong(22, BuffSkillLastCoolTime, 0); }
  public static void AddAttendanceTime(FlatBufferBuilder builder, long AttendanceTime) { builder.AddLong(23, AttendanceTime, 0); }
  /// <summary>
  /// Slot 24 is the highest slot, matching vtable offset 52 in the JoinTime getter and the count of
  /// 25 in StartObject.
  /// </summary>
  public static void AddJoinTime(FlatBufferBuilder builder, long JoinTime) { builder.AddLong(24, JoinTime, 0); }
  public static Offset<GUILDMEMBER> EndGUILDMEMBER(FlatBufferBuilder builder) {
    // Writes the vtable for the fields added since StartObject and returns the table's offset,
    // counted from the end of the buffer.
    int o = builder.EndObject();
    return new Offset<GUILDMEMBER>(o);
  }
};


}
