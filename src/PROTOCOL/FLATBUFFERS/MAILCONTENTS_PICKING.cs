/*
 * Reads and writes the FlatBuffers table for a picking mail: mail ID, send time, read flag,
 * resource type and count, cell position, an opaque Appendings byte vector, isle type and level,
 * resource kind, and HasBonusRatio. Reading goes through GetRootAsMAILCONTENTS_PICKING and
 * per-field accessors that return 0 or false when a field is absent. Building needs the Appendings
 * vector made first, then CreateMAILCONTENTS_PICKING or the Start, Add and End methods in that
 * sequence.
 */
namespace PROTOCOL.FLATBUFFERS
{
  using global::System;
  using global::FlatBuffers;

  public sealed class MAILCONTENTS_PICKING : Table {
    public MAILCONTENTS_PICKING() { }

    public static MAILCONTENTS_PICKING GetRootAsMAILCONTENTS_PICKING(ByteBuffer _bb) { return GetRootAsMAILCONTENTS_PICKING(_bb, new MAILCONTENTS_PICKING()); }
    public static MAILCONTENTS_PICKING GetRootAsMAILCONTENTS_PICKING(ByteBuffer _bb, MAILCONTENTS_PICKING obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
    public MAILCONTENTS_PICKING __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

    public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } } //메일아이디(서버에서 DB에 저장)
    public long SendTime { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
    public bool IsRead { get { int o = __offset(8); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }  //열람유무(현지 서버에 저장)
    /// <summary>
    /// ResourceType is a single byte in slot 3, while ResourceKind is a separate int in slot 10.
    /// The two are stored independently.
    /// </summary>
    public byte ResourceType { get { int o = __offset(10); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
    public int ResourceCnt { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } } //칩에 생산된 최종 Resource수량
    public int CellX { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    public int CellY { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
    public byte GetAppendings(int j) { int o = __offset(18); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; } //부가정보
    public int AppendingsLength { get { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; } }
    public ArraySegment<byte>? GetAppendingsBytes() { return __vector_as_arraysegment(18); }
    public int IsleType { get { int o = __offset(20); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } } //부가정보1:섬 타입
    public byte IsleLevel { get { int o = __offset(22); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } } //부가정보2:섬레벨
    public int ResourceKind { get { int o = __offset(24); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } } //부가정보3:아이템 종류
    /// <summary>
    /// Despite its name this is an int, not a bool, so any value can be stored, not just 0 and 1.
    /// </summary>
    public int HasBonusRatio { get { int o = __offset(26); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } } //채집제 수량, 로그를 남기기 위해 추가

    public static Offset<MAILCONTENTS_PICKING> CreateMAILCONTENTS_PICKING(FlatBufferBuilder builder,
        long MailID = 0,
        long SendTime = 0,
        bool IsRead = false,
        byte ResourceType = 0,
        int ResourceCnt = 0,
        int CellX = 0,
        int CellY = 0,
        VectorOffset AppendingsOffset = default(VectorOffset),
        int IsleType = 0,
        byte IsleLevel = 0,
        int ResourceKind = 0,
        int hasBonusRatio = 0) {
      // The table has 12 slots, numbered 0 to 11, matching the highest slot used by
      // AddHasBonusRatio.
      builder.StartObject(12);
      AddSendTime(builder, SendTime);
      AddMailID(builder, MailID);
      // The lowercase hasBonusRatio parameter feeds slot 11, which HasBonusRatio reads.
      AddHasBonusRatio(builder, hasBonusRatio);
      AddResourceKind(builder, ResourceKind);
      AddIsleType(builder, IsleType);
      // AppendingsOffset must point to a vector already built in this builder. Its default value
      // of 0 omits the field.
      AddAppendings(builder, AppendingsOffset);
      AddCellY(builder, CellY);
      AddCellX(builder, CellX);
      AddResourceCnt(builder, ResourceCnt);
      // The two single-byte fields and the bool are added last, after the longs and 4-byte values,
      // so larger fields stay aligned with little padding.
      AddIsleLevel(builder, IsleLevel);
      AddResourceType(builder, ResourceType);
      AddIsRead(builder, IsRead);
      return EndMAILCONTENTS_PICKING(builder);
    }

    public static void StartMAILCONTENTS_PICKING(FlatBufferBuilder builder) { builder.StartObject(12); }
    public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0); }
    public static void AddSendTime(FlatBufferBuilder builder, long SendTime) { builder.AddLong(1, SendTime, 0); }
    public static void AddIsRead(FlatBufferBuilder builder, bool IsRead) { builder.AddBool(2, IsRead, false); }
    public static void AddResourceType(FlatBufferBuilder builder, byte ResourceType) { builder.AddByte(3, ResourceType, 0); }
    public static void AddResourceCnt(FlatBufferBuilder builder, int ResourceCnt) { builder.AddInt(4, ResourceCnt, 0); }
    public static void AddCellX(FlatBufferBuilder builder, int CellX) { builder.AddInt(5, CellX, 0); }
    public static void AddCellY(FlatBufferBuilder builder, int CellY) { builder.AddInt(6, CellY, 0); }
    public static void AddAppendings(FlatBufferBuilder builder, VectorOffset AppendingsOffset) { builder.AddOffset(7, AppendingsOffset.Value, 0); }
    public static VectorOffset CreateAppendingsVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
    /// <summary>
    /// Use this instead of CreateAppendingsVector when streaming bytes. Add numElems bytes in
    /// reverse with builder.AddByte and call builder.EndVector, all before
    /// StartMAILCONTENTS_PICKING.
    /// </summary>
    public static void StartAppendingsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
    public static void AddIsleType(FlatBufferBuilder builder, int IsleType) { builder.AddInt(8, IsleType, 0); }
    public static void AddIsleLevel(FlatBufferBuilder builder, byte IsleLevel) { builder.AddByte(9, IsleLevel, 0); }
    public static void AddResourceKind(FlatBufferBuilder builder, int ResourceKind) { builder.AddInt(10, ResourceKind, 0); }
    public static void AddHasBonusRatio(FlatBufferBuilder builder, int hasBonusRatio) { builder.AddInt(11, hasBonusRatio, 0); }
    /// <summary>
    /// The returned offset is only a position inside the builder. The builder must still be
    /// finished with it before the bytes can be read back as the root.
    /// </summary>
    public static Offset<MAILCONTENTS_PICKING> EndMAILCONTENTS_PICKING(FlatBufferBuilder builder) {
      int o = builder.EndObject();
      return new Offset<MAILCONTENTS_PICKING>(o);
    }
  };
}
