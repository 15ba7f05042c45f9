// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

/// <summary>
/// GUILDMEMBER_APPLICANT is a table view over one guild join request. It has 8 slots, and its
/// getters read the buffer directly, returning 0 for absent fields.
/// </summary>
public sealed class GUILDMEMBER_APPLICANT : Table {
  /// <summary>
  /// Allocates a new accessor on each call. The next overload reuses a caller-supplied object.
  /// </summary>
  public static GUILDMEMBER_APPLICANT GetRootAsGUILDMEMBER_APPLICANT(ByteBuffer _bb) { return GetRootAsGUILDMEMBER_APPLICANT(_bb, new GUILDMEMBER_APPLICANT()); }
  /// <summary>
  /// Follows the root offset stored at Position to find the table, the same way GUILDMEMBER does.
  /// </summary>
  public static GUILDMEMBER_APPLICANT GetRootAsGUILDMEMBER_APPLICANT(ByteBuffer _bb, GUILDMEMBER_APPLICANT obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GUILDMEMBER_APPLICANT __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// 길드 가입 신청자의 고유ID
  /// </summary>
  public long PersonID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 캐릭터 레벨
  /// </summary>
  public short Level { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// 길드 가입 신청 날짜
  /// </summary>
  public long ApplicantDate { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 캐릭터허브종류
  /// </summary>
  public int FaceCharKind { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// 캐릭터 이름
  /// </summary>
  public byte GetCharName(int j) { int o = __offset(12); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  /// <summary>
  /// Gives the byte length of the name in slot 4 (vtable offset 12), or 0 when it is absent. Keep j
  /// below this value when calling GetCharName.
  /// </summary>
  public int CharNameLength { get { int o = __offset(12); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns the name's raw bytes in place, or null when the field was never written.
  /// </summary>
  public ArraySegment<byte>? GetCharNameBytes() { return __vector_as_arraysegment(12); }
  /// <summary>
  /// 캐릭터 칭호 종류
  /// </summary>
  public int LordTitle { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// 현재 온라인 상태 
  /// </summary>
  public sbyte IsOnline { get { int o = __offset(16); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  /// <summary>
  /// 캐릭터 전투력
  /// </summary>
  public long BattlePower { get { int o = __offset(18); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  /// <summary>
  /// CharNameOffset must be built on this builder before the call. Arguments left at 0 are not
  /// stored and read back as 0.
  /// </summary>
  public static Offset<GUILDMEMBER_APPLICANT> CreateGUILDMEMBER_APPLICANT(FlatBufferBuilder builder,
      long PersonID = 0,
      short Level = 0,
      long ApplicantDate = 0,
      int FaceCharKind = 0,
      VectorOffset CharNameOffset = default(VectorOffset),
      int LordTitle = 0,
      sbyte IsOnline = 0,
      long BattlePower = 0) {
    // 8 matches slots 0 to 7. Adding a field with a higher slot would need this count raised in
    // both StartObject calls.
    builder.StartObject(8);
    // Fields are added largest first (longs, then ints and the name offset, then the short, then
    // the sbyte) to reduce padding. Slot numbers alone decide where each field is read.
    GUILDMEMBER_APPLICANT.AddBattlePower(builder, BattlePower);
    GUILDMEMBER_APPLICANT.AddApplicantDate(builder, ApplicantDate);
    GUILDMEMBER_APPLICANT.AddPersonID(builder, PersonID);
    GUILDMEMBER_APPLICANT.AddLordTitle(builder, LordTitle);
    GUILDMEMBER_APPLICANT.AddCharName(builder, CharNameOffset);
    GUILDMEMBER_APPLICANT.AddFaceCharKind(builder, FaceCharKind);
    GUILDMEMBER_APPLICANT.AddLevel(builder, Level);
    // IsOnline is a signed byte here, so it is written with AddSbyte and read with GetSbyte.
    GUILDMEMBER_APPLICANT.AddIsOnline(builder, IsOnline);
    return GUILDMEMBER_APPLICANT.EndGUILDMEMBER_APPLICANT(builder);
  }

  public static void StartGUILDMEMBER_APPLICANT(FlatBufferBuilder builder) { builder.StartObject(8); }
  public static void AddPersonID(FlatBufferBuilder builder, long PersonID) { builder.AddLong(0, PersonID, 0); }
  public static void AddLevel(FlatBufferBuilder builder, short Level) { builder.AddShort(1, Level, 0); }
  public static void AddApplicantDate(FlatBufferBuilder builder, long ApplicantDate) { builder.AddLong(2, ApplicantDate, 0); }
  public static void AddFaceCharKind(FlatBufferBuilder builder, int FaceCharKind) { builder.AddInt(3, FaceCharKind, 0); }
  public static void AddCharName(FlatBufferBuilder builder, VectorOffset CharNameOffset) { builder.AddOffset(4, CharNameOffset.Value, 0); }
  /// <summary>
  /// Pushes the bytes from last to first because the builder writes backwards. A 2-byte array {5,6}
  /// reads back as 5 then 6.
  /// </summary>
  public static VectorOffset CreateCharNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this, push numElems bytes in reverse, then call builder.EndVector and pass the result to
  /// AddCharName.
  /// </summary>
  public static void StartCharNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLordTitle(FlatBufferBuilder builder, int LordTitle) { builder.AddInt(5, LordTitle, 0); }
  public static void AddIsOnline(FlatBufferBuilder builder, sbyte IsOnline) { builder.AddSbyte(6, IsOnline, 0); }
  /// <summary>
  /// Slot 7 is the last slot and matches the BattlePower getter's vtable offset 18 (4 + 2 × 7).
  /// </summary>
  public static void AddBattlePower(FlatBufferBuilder builder, long BattlePower) { builder.AddLong(7, BattlePower, 0); }
  public static Offset<GUILDMEMBER_APPLICANT> EndGUILDMEMBER_APPLICANT(FlatBufferBuilder builder) {
    // Closes the table opened by StartObject(8) and returns its offset. The offset still has to be
    // finished, or placed in another table, before it can be read.
    int o = builder.EndObject();
    return new Offset<GUILDMEMBER_APPLICANT>(o);
  }
};


}
