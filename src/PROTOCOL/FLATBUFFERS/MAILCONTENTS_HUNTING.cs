/*
 * Reads and writes the FlatBuffers table for a hunting mail's contents: IDs and send time, read
 * and win flags, a cell position, a monster kind, two opaque byte vectors, a battle ID, unit
 * counts, experience and before, after and max HP. GetRootAsMAILCONTENTS_HUNTING wraps a buffer
 * whose accessors each resolve a field through the vtable and fall back to 0 or false. To build
 * one, create both byte vectors first, then call CreateMAILCONTENTS_HUNTING or the Start, Add and
 * End methods in sequence on the same builder.
 */
namespace PROTOCOL.FLATBUFFERS
{
  using global::System;
  using global::FlatBuffers;

  public sealed class MAILCONTENTS_HUNTING : Table {
    public MAILCONTENTS_HUNTING() { }

    public static MAILCONTENTS_HUNTING GetRootAsMAILCONTENTS_HUNTING(ByteBuffer _bb) { return GetRootAsMAILCONTENTS_HUNTING(_bb, new MAILCONTENTS_HUNTING()); }
    /// <summary>
    /// The root offset stored at Position is relative to Position. Only buffers finished with this
    /// table as root are read correctly.
    /// </summary>
    public static MAILCONTENTS_HUNTING GetRootAsMAILCONTENTS_HUNTING(ByteBuffer _bb, MAILCONTENTS_HUNTING obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
    public MAILCONTENTS_HUNTING __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

    /// <summary>
    /// Each accessor uses vtable offset 4 + 2 × slot. MailID is slot 0, so it looks up 4. The value
    /// found is relative to bb_pos, so the absolute read position is o + bb_pos.
    /// </summary>
    public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } } //메일아이디(서버에서 DB에 저장)
    public long SendTime { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
    public bool IsRead { get { int o = __offset(8); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }  //열람유무(현지 서버에 저장)
    public bool IsWin { get { int o = __offset(10); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }
    public int CellX { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    public int CellY { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    public int MonsterKind { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    /// <summary>
    /// This is a raw byte vector; its layout is not defined in this table. j is not range-checked
    /// against AppendingsLength.
    /// </summary>
    public byte GetAppendings(int j) { int o = __offset(18); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; } //부가정보
    public int AppendingsLength { get { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; } }
    public ArraySegment<byte>? GetAppendingsBytes() { return __vector_as_arraysegment(18); }
    /// <summary>
    /// This is a separate vector in slot 8 with its own length. Filling one Appendings vector never
    /// affects the other.
    /// </summary>
    public byte GetAppendings2(int j) { int o = __offset(20); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }//부가정보2: cell주인의 EXpedition Buff
    public int Appendings2Length { get { int o = __offset(20); return o != 0 ? __vector_len(o) : 0; } }
    public ArraySegment<byte>? GetAppendings2Bytes() { return __vector_as_arraysegment(20); }
    public long BattleID { get { int o = __offset(22); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } } //전투리포트 소유
    public int LostBattlePower { get { int o = __offset(24); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    /// <summary>
    /// The unit counts are stored as independent ints. The table does not relate the total to the
    /// injured, dead and survived counts.
    /// </summary>
    public int TotalUnitCount { get { int o = __offset(26); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    public int InjuredUnitCount { get { int o = __offset(28); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    public int DeadUnitCount { get { int o = __offset(30); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    public int SurvivedUnitCount { get { int o = __offset(32); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    public int AcquiredExp { get { int o = __offset(34); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    public int BeforeHP { get { int o = __offset(36); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    public int AfterHP { get { int o = __offset(38); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    /// <summary>
    /// MaxHP is slot 18, so its vtable offset is 4 + 2 × 18 = 40.
    /// </summary>
    public int MaxHP { get { int o = __offset(40); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }

    public static Offset<MAILCONTENTS_HUNTING> CreateMAILCONTENTS_HUNTING(FlatBufferBuilder builder,
        long MailID = 0,
        long SendTime = 0,
        bool IsRead = false,
        bool IsWin = false,
        int CellX = 0,
        int CellY = 0,
        int MonsterKind = 0,
        VectorOffset AppendingsOffset = default(VectorOffset),
        VectorOffset Appendings2Offset = default(VectorOffset),
        long BattleID = 0,
        int LostBattlePower = 0,
        int TotalUnitCount = 0,
        int InjuredUnitCount = 0,
        int DeadUnitCount = 0,
        int SurvivedUnitCount = 0,
        int AcquiredExp = 0,
        int BeforeHP = 0,
        int AfterHP = 0,
        int MaxHP = 0) {
      // 19 is the number of slots (0 to 18). An Add call with a slot at or above this count falls
      // outside the vtable being built.
      builder.StartObject(19);
      // The three 8-byte longs go first, then the 4-byte ints and the two vector offsets, and the
      // 1-byte bools last, so padding between fields stays small. Any field equal to its default
      // of 0 or false is skipped, and a reader sees it the same as an absent field.
      AddBattleID(builder, BattleID);
      AddSendTime(builder, SendTime);
      AddMailID(builder, MailID);
      AddMaxHP(builder, MaxHP);
      AddAfterHP(builder, AfterHP);
      AddBeforeHP(builder, BeforeHP);
      AddAcquiredExp(builder, AcquiredExp);
      AddSurvivedUnitCount(builder, SurvivedUnitCount);
      AddDeadUnitCount(builder, DeadUnitCount);
      AddInjuredUnitCount(builder, InjuredUnitCount);
      AddTotalUnitCount(builder, TotalUnitCount);
      AddLostBattlePower(builder, LostBattlePower);
      // These take offsets of vectors that must already exist in the builder. A default
      // VectorOffset has Value 0, which equals the default, so the field is left out and reads as
      // length 0.
      AddAppendings2(builder, Appendings2Offset);
      AddAppendings(builder, AppendingsOffset);
      AddMonsterKind(builder, MonsterKind);
      AddCellY(builder, CellY);
      AddCellX(builder, CellX);
      AddIsWin(builder, IsWin);
      AddIsRead(builder, IsRead);
      return EndMAILCONTENTS_HUNTING(builder);
    }

    public static void StartMAILCONTENTS_HUNTING(FlatBufferBuilder builder) { builder.StartObject(19); }
    public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0); }
    public static void AddSendTime(FlatBufferBuilder builder, long SendTime) { builder.AddLong(1, SendTime, 0); }
    public static void AddIsRead(FlatBufferBuilder builder, bool IsRead) { builder.AddBool(2, IsRead, false); }
    public static void AddIsWin(FlatBufferBuilder builder, bool IsWin) { builder.AddBool(3, IsWin, false); }
    public static void AddCellX(FlatBufferBuilder builder, int CellX) { builder.AddInt(4, CellX, 0); }
    public static void AddCellY(FlatBufferBuilder builder, int CellY) { builder.AddInt(5, CellY, 0); }
    public static void AddMonsterKind(FlatBufferBuilder builder, int MonsterKind) { builder.AddInt(6, MonsterKind, 0); }
    public static void AddAppendings(FlatBufferBuilder builder, VectorOffset AppendingsOffset) { builder.AddOffset(7, AppendingsOffset.Value, 0); }
    /// <summary>
    /// The builder writes back to front, so the bytes are pushed in reverse. For data {7,8,9} it
    /// adds 9, 8, then 7, and GetAppendings(0) later returns 7. An empty array still creates a
    /// present, zero-length vector.
    /// </summary>
    public static VectorOffset CreateAppendingsVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
    /// <summary>
    /// For a vector built by hand, push exactly numElems bytes in reverse order with
    /// builder.AddByte, then call builder.EndVector before StartMAILCONTENTS_HUNTING.
    /// </summary>
    public static void StartAppendingsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
    public static void AddAppendings2(FlatBufferBuilder builder, VectorOffset Appendings2Offset) { builder.AddOffset(8, Appendings2Offset.Value, 0); }
    public static VectorOffset CreateAppendings2Vector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
    public static void StartAppendings2Vector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
    public static void AddBattleID(FlatBufferBuilder builder, long BattleID) { builder.AddLong(9, BattleID, 0); }
    public static void AddLostBattlePower(FlatBufferBuilder builder, int LostBattlePower) { builder.AddInt(10, LostBattlePower, 0); }
    public static void AddTotalUnitCount(FlatBufferBuilder builder, int TotalUnitCount) { builder.AddInt(11, TotalUnitCount, 0); }
    public static void AddInjuredUnitCount(FlatBufferBuilder builder, int InjuredUnitCount) { builder.AddInt(12, InjuredUnitCount, 0); }
    public static void AddDeadUnitCount(FlatBufferBuilder builder, int DeadUnitCount) { builder.AddInt(13, DeadUnitCount, 0); }
    public static void AddSurvivedUnitCount(FlatBufferBuilder builder, int SurvivedUnitCount) { builder.AddInt(14, SurvivedUnitCount, 0); }
    public static void AddAcquiredExp(FlatBufferBuilder builder, int AcquiredExp) { builder.AddInt(15, AcquiredExp, 0); }
    public static void AddBeforeHP(FlatBufferBuilder builder, int BeforeHP) { builder.AddInt(16, BeforeHP, 0); }
    public static void AddAfterHP(FlatBufferBuilder builder, int AfterHP) { builder.AddInt(17, AfterHP, 0); }
    public static void AddMaxHP(FlatBufferBuilder builder, int MaxHP) { builder.AddInt(18, MaxHP, 0); }
    /// <summary>
    /// EndObject closes the table opened by StartObject(19) and returns its offset. The builder
    /// still has to be finished with this offset before GetRootAsMAILCONTENTS_HUNTING can read it
    /// as root.
    /// </summary>
    public static Offset<MAILCONTENTS_HUNTING> EndMAILCONTENTS_HUNTING(FlatBufferBuilder builder) {
      int o = builder.EndObject();
      return new Offset<MAILCONTENTS_HUNTING>(o);
    }
  };
}
