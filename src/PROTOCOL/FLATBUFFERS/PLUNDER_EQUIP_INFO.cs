/*
 * Reads and writes a FlatBuffers table of 17 fields: four byte vectors, small and 64-bit numbers,
 * and an offset to an EQUIPMENT subtable. Reading starts with GetRootAsPLUNDER_EQUIP_INFO or
 * __init, which bind the object to a buffer position. After that, each accessor finds its field
 * through the table's vtable and returns zero or null when the field is absent. Writing runs the
 * other way. The byte vectors and the EQUIPMENT table must be finished in the builder first. Then
 * either CreatePLUNDER_EQUIP_INFO or the Start, Add and End sequence records the fields, and End
 * returns the offset of the finished table.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class PLUNDER_EQUIP_INFO : Table {
  public static PLUNDER_EQUIP_INFO GetRootAsPLUNDER_EQUIP_INFO(ByteBuffer _bb) { return GetRootAsPLUNDER_EQUIP_INFO(_bb, new PLUNDER_EQUIP_INFO()); }
  /// <summary>
  /// The first int at the buffer's current position is an offset relative to that position, and
  /// adding the two gives the table start: Position 0 holding 12 binds the table at 12. The
  /// supplied obj is reused, while the one-argument overload allocates a new reader on each call.
  /// </summary>
  public static PLUNDER_EQUIP_INFO GetRootAsPLUNDER_EQUIP_INFO(ByteBuffer _bb, PLUNDER_EQUIP_INFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Sets the table start and buffer without any check. Every accessor reads relative to bb_pos, so
  /// a wrong position yields meaningless values rather than an error.
  /// </summary>
  public PLUNDER_EQUIP_INFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// The vtable offset argument is 4 + 2 × field index, here index 0, matching slot 0 in
  /// AddAttackerGuildNickname. j is not checked against AttackerGuildNicknameLength, so callers
  /// must keep 0 &lt;= j &lt; length. An absent field returns 0 for any j.
  /// </summary>
  public byte GetAttackerGuildNickname(int j) { int o = __offset(4); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int AttackerGuildNicknameLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns a segment over the vector's bytes in the buffer, or null when the field is absent,
  /// which is the cheaper way to read the whole vector.
  /// </summary>
  public ArraySegment<byte>? GetAttackerGuildNicknameBytes() { return __vector_as_arraysegment(4); }
  public byte GetDefenderGuildNickname(int j) { int o = __offset(6); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int DefenderGuildNicknameLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetDefenderGuildNicknameBytes() { return __vector_as_arraysegment(6); }
  public byte GetAttackerUserName(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int AttackerUserNameLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetAttackerUserNameBytes() { return __vector_as_arraysegment(8); }
  public byte GetDefenderUserName(int j) { int o = __offset(10); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int DefenderUserNameLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetDefenderUserNameBytes() { return __vector_as_arraysegment(10); }
  /// <summary>
  /// Scalars are read at bb_pos plus the field's in-table offset. Here 12 = 4 + 2 × 4 matches slot
  /// 4 in AddTier. A value equal to its default is normally not stored when written, so a stored 0
  /// and an omitted Tier both read back as 0.
  /// </summary>
  public sbyte Tier { get { int o = __offset(12); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public short CellX { get { int o = __offset(14); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short CellY { get { int o = __offset(16); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public long WorkID { get { int o = __offset(18); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long UserID { get { int o = __offset(20); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long BuildID { get { int o = __offset(22); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long ShipID { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public sbyte COMMANDTYPE { get { int o = __offset(26); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public long STARTTIME { get { int o = __offset(28); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long COMPLETETIME { get { int o = __offset(30); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long VALUE0 { get { int o = __offset(32); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long VALUE1 { get { int o = __offset(34); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Allocates a fresh EQUIPMENT on every access. In loops, use GetEquipItem with a reused object
  /// instead.
  /// </summary>
  public EQUIPMENT EquipItem { get { return GetEquipItem(new EQUIPMENT()); } }
  /// <summary>
  /// __indirect follows the relative offset stored in the field to reach the subtable. When the
  /// field is absent, the result is null rather than an empty EQUIPMENT.
  /// </summary>
  public EQUIPMENT GetEquipItem(EQUIPMENT obj) { int o = __offset(36); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  /// <summary>
  /// All vector and EQUIPMENT offsets must be created before this call, because the builder cannot
  /// start a vector or another table while this object is open. An offset left at
  /// default(VectorOffset) has value 0, which equals the Add default, so that field is left out.
  /// </summary>
  public static Offset<PLUNDER_EQUIP_INFO> CreatePLUNDER_EQUIP_INFO(FlatBufferBuilder builder,
      VectorOffset AttackerGuildNicknameOffset = default(VectorOffset),
      VectorOffset DefenderGuildNicknameOffset = default(VectorOffset),
      VectorOffset AttackerUserNameOffset = default(VectorOffset),
      VectorOffset DefenderUserNameOffset = default(VectorOffset),
      sbyte Tier = 0,
      short CellX = 0,
      short CellY = 0,
      long WorkID = 0,
      long UserID = 0,
      long BuildID = 0,
      long ShipID = 0,
      sbyte COMMANDTYPE = 0,
      long STARTTIME = 0,
      long COMPLETETIME = 0,
      long VALUE0 = 0,
      long VALUE1 = 0,
      Offset<EQUIPMENT> EquipItemOffset = default(Offset<EQUIPMENT>)) {
    builder.StartObject(17);
    // Fields are added largest first: 8-byte longs, then 4-byte offsets, then shorts and sbytes,
    // which keeps alignment padding low. The slot number in each Add, not this order, decides
    // where a field is read from.
    PLUNDER_EQUIP_INFO.AddVALUE1(builder, VALUE1);
    PLUNDER_EQUIP_INFO.AddVALUE0(builder, VALUE0);
    PLUNDER_EQUIP_INFO.AddCOMPLETETIME(builder, COMPLETETIME);
    PLUNDER_EQUIP_INFO.AddSTARTTIME(builder, STARTTIME);
    PLUNDER_EQUIP_INFO.AddShipID(builder, ShipID);
    PLUNDER_EQUIP_INFO.AddBuildID(builder, BuildID);
    PLUNDER_EQUIP_INFO.AddUserID(builder, UserID);
    PLUNDER_EQUIP_INFO.AddWorkID(builder, WorkID);
    PLUNDER_EQUIP_INFO.AddEquipItem(builder, EquipItemOffset);
    PLUNDER_EQUIP_INFO.AddDefenderUserName(builder, DefenderUserNameOffset);
    PLUNDER_EQUIP_INFO.AddAttackerUserName(builder, AttackerUserNameOffset);
    PLUNDER_EQUIP_INFO.AddDefenderGuildNickname(builder, DefenderGuildNicknameOffset);
    PLUNDER_EQUIP_INFO.AddAttackerGuildNickname(builder, AttackerGuildNicknameOffset);
    PLUNDER_EQUIP_INFO.AddCellY(builder, CellY);
    PLUNDER_EQUIP_INFO.AddCellX(builder, CellX);
    PLUNDER_EQUIP_INFO.AddCOMMANDTYPE(builder, COMMANDTYPE);
    PLUNDER_EQUIP_INFO.AddTier(builder, Tier);
    return PLUNDER_EQUIP_INFO.EndPLUNDER_EQUIP_INFO(builder);
  }

  /// <summary>
  /// Opens a table with 17 vtable slots. Follow it with Add calls for any subset of fields and then
  /// EndPLUNDER_EQUIP_INFO, with no vector or table creation in between.
  /// </summary>
  public static void StartPLUNDER_EQUIP_INFO(FlatBufferBuilder builder) { builder.StartObject(17); }
  /// <summary>
  /// Slot 0 matches vtable offset 4, which GetAttackerGuildNickname reads. Passing the default
  /// offset 0 writes nothing.
  /// </summary>
  public static void AddAttackerGuildNickname(FlatBufferBuilder builder, VectorOffset AttackerGuildNicknameOffset) { builder.AddOffset(0, AttackerGuildNicknameOffset.Value, 0); }
  /// <summary>
  /// The builder fills its buffer from the back, so bytes are pushed from last to first to come out
  /// in their original order. An empty array yields a valid zero-length vector.
  /// </summary>
  public static VectorOffset CreateAttackerGuildNicknameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// Use this to write bytes one at a time. The caller must add exactly numElems bytes in reverse
  /// order, then call builder.EndVector to get the VectorOffset.
  /// </summary>
  public static void StartAttackerGuildNicknameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddDefenderGuildNickname(FlatBufferBuilder builder, VectorOffset DefenderGuildNicknameOffset) { builder.AddOffset(1, DefenderGuildNicknameOffset.Value, 0); }
  public static VectorOffset CreateDefenderGuildNicknameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartDefenderGuildNicknameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddAttackerUserName(FlatBufferBuilder builder, VectorOffset AttackerUserNameOffset) { builder.AddOffset(2, AttackerUserNameOffset.Value, 0); }
  public static VectorOffset CreateAttackerUserNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartAttackerUserNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddDefenderUserName(FlatBufferBuilder builder, VectorOffset DefenderUserNameOffset) { builder.AddOffset(3, DefenderUserNameOffset.Value, 0); }
  public static VectorOffset CreateDefenderUserNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartDefenderUserNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  /// <summary>
  /// Like every scalar Add here, this skips writing when the value equals the default 0, unless the
  /// builder forces defaults.
  /// </summary>
  public static void AddTier(FlatBufferBuilder builder, sbyte Tier) { builder.AddSbyte(4, Tier, 0); }
  public static void AddCellX(FlatBufferBuilder builder, short CellX) { builder.AddShort(5, CellX, 0); }
  public static void AddCellY(FlatBufferBuilder builder, short CellY) { builder.AddShort(6, CellY, 0); }
  public static void AddWorkID(FlatBufferBuilder builder, long WorkID) { builder.AddLong(7, WorkID, 0); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(8, UserID, 0); }
  public static void AddBuildID(FlatBufferBuilder builder, long BuildID) { builder.AddLong(9, BuildID, 0); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(10, ShipID, 0); }
  public static void AddCOMMANDTYPE(FlatBufferBuilder builder, sbyte COMMANDTYPE) { builder.AddSbyte(11, COMMANDTYPE, 0); }
  public static void AddSTARTTIME(FlatBufferBuilder builder, long STARTTIME) { builder.AddLong(12, STARTTIME, 0); }
  public static void AddCOMPLETETIME(FlatBufferBuilder builder, long COMPLETETIME) { builder.AddLong(13, COMPLETETIME, 0); }
  public static void AddVALUE0(FlatBufferBuilder builder, long VALUE0) { builder.AddLong(14, VALUE0, 0); }
  public static void AddVALUE1(FlatBufferBuilder builder, long VALUE1) { builder.AddLong(15, VALUE1, 0); }
  /// <summary>
  /// Slot 16 is the field that GetEquipItem reads at vtable offset 36.
  /// </summary>
  public static void AddEquipItem(FlatBufferBuilder builder, Offset<EQUIPMENT> EquipItemOffset) { builder.AddOffset(16, EquipItemOffset.Value, 0); }
  /// <summary>
  /// EndObject writes the vtable and returns the table's offset. That offset only has meaning
  /// within the same builder, for example to pass to a parent table or when finishing the buffer.
  /// </summary>
  public static Offset<PLUNDER_EQUIP_INFO> EndPLUNDER_EQUIP_INFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<PLUNDER_EQUIP_INFO>(o);
  }
};


}
