// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

/// <summary>
/// GUILD_LIST is a table view over one guild summary with 17 slots. It holds three byte-vector
/// names and one nested GUILDFLAG table. Scalar getters return 0 when a field is absent, while the
/// nested-table getter returns null.
/// </summary>
public sealed class GUILD_LIST : Table {
  public static GUILD_LIST GetRootAsGUILD_LIST(ByteBuffer _bb) { return GetRootAsGUILD_LIST(_bb, new GUILD_LIST()); }
  /// <summary>
  /// Adds the 4-byte root offset found at Position to Position to reach the table start.
  /// </summary>
  public static GUILD_LIST GetRootAsGUILD_LIST(ByteBuffer _bb, GUILD_LIST obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GUILD_LIST __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// 길드 고유번호
  /// </summary>
  public long GuildID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 길드 랭크
  /// </summary>
  public short Rank { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// 길드이름
  /// </summary>
  public byte GetGuildName(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  /// <summary>
  /// Gives the length of the GuildName vector in slot 2 (vtable offset 8), or 0 when it is absent.
  /// </summary>
  public int GuildNameLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns the GuildName bytes in place, or null when absent. Decoding them into text is up to
  /// the caller.
  /// </summary>
  public ArraySegment<byte>? GetGuildNameBytes() { return __vector_as_arraysegment(8); }
  /// <summary>
  /// 길드 애칭
  /// </summary>
  public byte GetGuildNickName(int j) { int o = __offset(10); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  /// <summary>
  /// Gives the length of the nickname vector in slot 3, or 0 when absent. GetGuildNickName does not
  /// check j against it.
  /// </summary>
  public int GuildNickNameLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetGuildNickNameBytes() { return __vector_as_arraysegment(10); }
  /// <summary>
  /// 포인트
  /// </summary>
  public int Point { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// 현재 길드원수
  /// </summary>
  public short CurGuildNum { get { int o = __offset(14); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// 최대 길드원수
  /// </summary>
  public short MaxGuildNum { get { int o = __offset(16); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// 길드장 이름
  /// </summary>
  public byte GetMasterName(int j) { int o = __offset(18); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int MasterNameLength { get { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns the master name's bytes in place, or null when absent.
  /// </summary>
  public ArraySegment<byte>? GetMasterNameBytes() { return __vector_as_arraysegment(18); }
  /// <summary>
  /// 길드장 칭호
  /// </summary>
  public int MasterLordTitle { get { int o = __offset(20); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// IsRecruit is an unsigned byte in slot 9, and ImmediateJoin on the next line is a signed byte
  /// in slot 10. Both read 0 when not written.
  /// </summary>
  public byte IsRecruit { get { int o = __offset(22); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public sbyte ImmediateJoin { get { int o = __offset(24); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  /// <summary>
  /// 가입 제한
  /// </summary>
  public int JoinConditionLevel { get { int o = __offset(26); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// JoinConditionPoint (slot 12) sits beside JoinConditionLevel (slot 11) under the same
  /// join-limit comment.
  /// </summary>
  public int JoinConditionPoint { get { int o = __offset(28); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// 언어 설정 아이디
  /// </summary>
  public short LanguageID { get { int o = __offset(30); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// 길드 깃발 정보
  /// </summary>
  public GUILDFLAG FlagInfo { get { return GetFlagInfo(new GUILDFLAG()); } }
  /// <summary>
  /// The slot stores an offset to a separate table rather than a value. __indirect adds that stored
  /// offset to its own position to find the GUILDFLAG start. The result is null, not 0, when the
  /// flag was never added, so callers must check for null.
  /// </summary>
  public GUILDFLAG GetFlagInfo(GUILDFLAG obj) { int o = __offset(32); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  /// <summary>
  /// 길드 전투력
  /// </summary>
  public long BattlePower { get { int o = __offset(34); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 길드 PresentExp
  /// </summary>
  public long PresentExp { get { int o = __offset(36); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  /// <summary>
  /// Every vector offset and FlagInfoOffset must be built on this builder before this call, since
  /// no other object can be built while the table is open. The JoinCondition_Level and
  /// JoinCondition_Point arguments fill slots 11 and 12, which read back as JoinConditionLevel and
  /// JoinConditionPoint. Arguments left at default are not stored.
  /// </summary>
  public static Offset<GUILD_LIST> CreateGUILD_LIST(FlatBufferBuilder builder,
      long GuildID = 0,
      short Rank = 0,
      VectorOffset GuildNameOffset = default(VectorOffset),
      VectorOffset GuildNickNameOffset = default(VectorOffset),
      int Point = 0,
      short CurGuildNum = 0,
      short MaxGuildNum = 0,
      VectorOffset MasterNameOffset = default(VectorOffset),
      int MasterLordTitle = 0,
      byte IsRecruit = 0,
      sbyte ImmediateJoin = 0,
      int JoinCondition_Level = 0,
      int JoinCondition_Point = 0,
      short LanguageID = 0,
      Offset<GUILDFLAG> FlagInfoOffset = default(Offset<GUILDFLAG>),
      long BattlePower = 0,
      long PresentExp = 0) {
    // 17 matches slots 0 to 16. The count here and in StartGUILD_LIST must both change if a slot
    // is added.
    builder.StartObject(17);
    // The 8-byte longs go first, then 4-byte ints and offsets, then shorts, then single bytes,
    // which keeps alignment padding small.
    GUILD_LIST.AddPresentExp(builder, PresentExp);
    GUILD_LIST.AddBattlePower(builder, BattlePower);
    GUILD_LIST.AddGuildID(builder, GuildID);
    // The flag table's offset is a 4-byte reference, so it goes in with the ints. A default Offset
    // has Value 0 and leaves the slot empty, so FlagInfo reads null.
    GUILD_LIST.AddFlagInfo(builder, FlagInfoOffset);
    GUILD_LIST.AddJoinConditionPoint(builder, JoinCondition_Point);
    GUILD_LIST.AddJoinConditionLevel(builder, JoinCondition_Level);
    GUILD_LIST.AddMasterLordTitle(builder, MasterLordTitle);
    GUILD_LIST.AddMasterName(builder, MasterNameOffset);
    GUILD_LIST.AddPoint(builder, Point);
    GUILD_LIST.AddGuildNickName(builder, GuildNickNameOffset);
    GUILD_LIST.AddGuildName(builder, GuildNameOffset);
    GUILD_LIST.AddLanguageID(builder, LanguageID);
    GUILD_LIST.AddMaxGuildNum(builder, MaxGuildNum);
    GUILD_LIST.AddCurGuildNum(builder, CurGuildNum);
    GUILD_LIST.AddRank(builder, Rank);
    GUILD_LIST.AddImmediateJoin(builder, ImmediateJoin);
    GUILD_LIST.AddIsRecruit(builder, IsRecruit);
    // Closes the table. Its offset must reach builder.Finish, or an enclosing table, before
    // GetRootAsGUILD_LIST can read it.
    return GUILD_LIST.EndGUILD_LIST(builder);
  }

  /// <summary>
  /// For the manual path, build every vector and the GUILDFLAG first, then call Start, the Add*
  /// methods and EndGUILD_LIST.
  /// </summary>
  public static void StartGUILD_LIST(FlatBufferBuilder builder) { builder.StartObject(17); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(0, GuildID, 0); }
  public static void AddRank(FlatBufferBuilder builder, short Rank) { builder.AddShort(1, Rank, 0); }
  public static void AddGuildName(FlatBufferBuilder builder, VectorOffset GuildNameOffset) { builder.AddOffset(2, GuildNameOffset.Value, 0); }
  /// <summary>
  /// The builder writes backwards, so bytes are pushed from the last index to the first and read
  /// back in the original order. For example, {7,8,9} pushes 9, 8, 7 and reads as 7, 8, 9.
  /// </summary>
  public static VectorOffset CreateGuildNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this, push numElems bytes in reverse, then call builder.EndVector and pass the result to
  /// AddGuildName.
  /// </summary>
  public static void StartGuildNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddGuildNickName(FlatBufferBuilder builder, VectorOffset GuildNickNameOffset) { builder.AddOffset(3, GuildNickNameOffset.Value, 0); }
  public static VectorOffset CreateGuildNickNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartGuildNickNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddPoint(FlatBufferBuilder builder, int Point) { builder.AddInt(4, Point, 0); }
  public static void AddCurGuildNum(FlatBufferBuilder builder, short CurGuildNum) { builder.AddShort(5, CurGuildNum, 0); }
  public static void AddMaxGuildNum(FlatBufferBuilder builder, short MaxGuildNum) { builder.AddShort(6, MaxGuildNum, 0); }
  public static void AddMasterName(FlatBufferBuilder builder, VectorOffset MasterNameOffset) { builder.AddOffset(7, MasterNameOffset.Value, 0); }
  public static VectorOffset CreateMasterNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// The same reverse-push and EndVector steps apply as for the other name vectors; the result goes
  /// to AddMasterName.
  /// </summary>
  public static void StartMasterNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddMasterLordTitle(FlatBufferBuilder builder, int MasterLordTitle) { builder.AddInt(8, MasterLordTitle, 0); }
  public static void AddIsRecruit(FlatBufferBuilder builder, byte IsRecruit) { builder.AddByte(9, IsRecruit, 0); }
  public static void AddImmediateJoin(FlatBufferBuilder builder, sbyte ImmediateJoin) { builder.AddSbyte(10, ImmediateJoin, 0); }
  public static void AddJoinConditionLevel(FlatBufferBuilder builder, int JoinConditionLevel) { builder.AddInt(11, JoinConditionLevel, 0); }
  public static void AddJoinConditionPoint(FlatBufferBuilder builder, int JoinConditionPoint) { builder.AddInt(12, JoinConditionPoint, 0); }
  public static void AddLanguageID(FlatBufferBuilder builder, short LanguageID) { builder.AddShort(13, LanguageID, 0); }
  /// <summary>
  /// Stores FlagInfoOffset as a relative reference from this field. GetFlagInfo follows that
  /// reference back to the nested table.
  /// </summary>
  public static void AddFlagInfo(FlatBufferBuilder builder, Offset<GUILDFLAG> FlagInfoOffset) { builder.AddOffset(14, FlagInfoOffset.Value, 0); }
  public static void AddBattlePower(FlatBufferBuilder builder, long BattlePower) { builder.AddLong(15, BattlePower, 0); }
  /// <summary>
  /// Slot 16 is the highest slot and matches the PresentExp getter's vtable offset 36 (4 + 2 × 16).
  /// </summary>
  public static void AddPresentExp(FlatBufferBuilder builder, long PresentExp) { builder.AddLong(16, PresentExp, 0); }
  public static Offset<GUILD_LIST> EndGUILD_LIST(FlatBufferBuilder builder) {
    // Writes the vtable for the fields added since StartObject(17) and returns the table's offset,
    // counted from the end of the buffer.
    int o = builder.EndObject();
    return new Offset<GUILD_LIST>(o);
  }
};


}
