/*
 * Reads and builds an eleven-field territory table: UID, logout time, position, island level and
 * status, image id, server id, a byte vector ID, a combination count and a maintenance time. The
 * ID vector must be finished on the builder before StartTERRITORY, and its offset is then passed
 * to CreateTERRITORY or AddID. Readers call GetRootAsTERRITORY on a finished buffer. Any absent
 * field reads as 0, and an absent ID has length 0.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class TERRITORY : Table {
  public static TERRITORY GetRootAsTERRITORY(ByteBuffer _bb) { return GetRootAsTERRITORY(_bb, new TERRITORY()); }
  /// <summary>
  /// Reuses obj when supplied. The root table's position is the int at Position plus Position
  /// itself.
  /// </summary>
  public static TERRITORY GetRootAsTERRITORY(ByteBuffer _bb, TERRITORY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public TERRITORY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long LogoutTime { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public short PosX { get { int o = __offset(8); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short PosY { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short IsleLevel { get { int o = __offset(12); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// Stored as a signed byte, so values run from -128 to 127.
  /// </summary>
  public sbyte IsleStatus { get { int o = __offset(14); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public short ImageID { get { int o = __offset(16); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int ServerID { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Slot 8 is at vtable offset 20 (4 + 2 × 8). j must stay below IDLength.
  /// </summary>
  public byte GetID(int j) { int o = __offset(20); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int IDLength { get { int o = __offset(20); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Null when no ID vector was stored.
  /// </summary>
  public ArraySegment<byte>? GetIDBytes() { return __vector_as_arraysegment(20); }
  public int CombinationCount { get { int o = __offset(22); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Slot 10 is at vtable offset 24, the highest slot, matching StartObject(11).
  /// </summary>
  public long MaintenanceLeftTime { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<TERRITORY> CreateTERRITORY(FlatBufferBuilder builder,
      long UID = 0,
      long LogoutTime = 0,
      short PosX = 0,
      short PosY = 0,
      short IsleLevel = 0,
      sbyte IsleStatus = 0,
      short ImageID = 0,
      int ServerID = 0,
      VectorOffset IDOffset = default(VectorOffset),
      int CombinationCount = 0,
      long MaintenanceLeftTime = 0) {
    // StartObject(11) sizes the vtable for slots 0 through 10, the slots used by the Add methods
    // below.
    builder.StartObject(11);
    // The three longs go first, then the ints and the 4-byte ID offset, then the four shorts, then
    // the sbyte, so each value is aligned with minimal padding.
    TERRITORY.AddMaintenanceLeftTime(builder, MaintenanceLeftTime);
    TERRITORY.AddLogoutTime(builder, LogoutTime);
    TERRITORY.AddUID(builder, UID);
    TERRITORY.AddCombinationCount(builder, CombinationCount);
    TERRITORY.AddID(builder, IDOffset);
    TERRITORY.AddServerID(builder, ServerID);
    TERRITORY.AddImageID(builder, ImageID);
    TERRITORY.AddIsleLevel(builder, IsleLevel);
    TERRITORY.AddPosY(builder, PosY);
    TERRITORY.AddPosX(builder, PosX);
    TERRITORY.AddIsleStatus(builder, IsleStatus);
    return TERRITORY.EndTERRITORY(builder);
  }

  public static void StartTERRITORY(FlatBufferBuilder builder) { builder.StartObject(11); }
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(0, UID, 0); }
  public static void AddLogoutTime(FlatBufferBuilder builder, long LogoutTime) { builder.AddLong(1, LogoutTime, 0); }
  public static void AddPosX(FlatBufferBuilder builder, short PosX) { builder.AddShort(2, PosX, 0); }
  public static void AddPosY(FlatBufferBuilder builder, short PosY) { builder.AddShort(3, PosY, 0); }
  public static void AddIsleLevel(FlatBufferBuilder builder, short IsleLevel) { builder.AddShort(4, IsleLevel, 0); }
  /// <summary>
  /// AddSbyte skips the value when it equals 0, so a zero status is not stored, while negative
  /// statuses are.
  /// </summary>
  public static void AddIsleStatus(FlatBufferBuilder builder, sbyte IsleStatus) { builder.AddSbyte(5, IsleStatus, 0); }
  public static void AddImageID(FlatBufferBuilder builder, short ImageID) { builder.AddShort(6, ImageID, 0); }
  public static void AddServerID(FlatBufferBuilder builder, int ServerID) { builder.AddInt(7, ServerID, 0); }
  public static void AddID(FlatBufferBuilder builder, VectorOffset IDOffset) { builder.AddOffset(8, IDOffset.Value, 0); }
  /// <summary>
  /// Bytes are pushed from last to first because the builder grows toward the front. An empty array
  /// yields a zero-length vector, not an absent field.
  /// </summary>
  public static VectorOffset CreateIDVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// The caller then adds numElems bytes in reverse and calls EndVector before StartTERRITORY.
  /// </summary>
  public static void StartIDVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddCombinationCount(FlatBufferBuilder builder, int CombinationCount) { builder.AddInt(9, CombinationCount, 0); }
  public static void AddMaintenanceLeftTime(FlatBufferBuilder builder, long MaintenanceLeftTime) { builder.AddLong(10, MaintenanceLeftTime, 0); }
  public static Offset<TERRITORY> EndTERRITORY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<TERRITORY>(o);
  }
};


}
