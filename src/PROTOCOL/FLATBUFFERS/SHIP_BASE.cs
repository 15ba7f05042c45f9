/*
 * Reads and builds a ten-field ship table. It holds ids for the ship, group, equipment and skin,
 * kind and durability ints, a byte vector ShipName, and the single-byte values UpgradeMaxIncPoint
 * and IsSink. ShipName must be built as a vector before the table is started, and its offset is
 * then passed to CreateSHIP_BASE or AddShipName. Readers use GetRootAsSHIP_BASE and get 0 for any
 * field not stored.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class SHIP_BASE : Table {
  public static SHIP_BASE GetRootAsSHIP_BASE(ByteBuffer _bb) { return GetRootAsSHIP_BASE(_bb, new SHIP_BASE()); }
  /// <summary>
  /// Adding _bb.Position to the int read there turns the relative root offset into an absolute
  /// table position, so buffers that do not start at index 0 still resolve.
  /// </summary>
  public static SHIP_BASE GetRootAsSHIP_BASE(ByteBuffer _bb, SHIP_BASE obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SHIP_BASE __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int ShipKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int ShipDuarbility { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long ShipGroupID { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Slot 4, at vtable offset 12. j must stay below ShipNameLength.
  /// </summary>
  public byte GetShipName(int j) { int o = __offset(12); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  /// <summary>
  /// Zero when the name field is absent, so a loop over 0..ShipNameLength-1 then runs no times.
  /// </summary>
  public int ShipNameLength { get { int o = __offset(12); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetShipNameBytes() { return __vector_as_arraysegment(12); }
  public long EquipID { get { int o = __offset(14); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long SkinEquipID { get { int o = __offset(16); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int SkinEquipKind { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Read as a raw byte from 0 to 255. IsSink below is likewise a byte, not a bool.
  /// </summary>
  public byte UpgradeMaxIncPoint { get { int o = __offset(20); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte IsSink { get { int o = __offset(22); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }

  public static Offset<SHIP_BASE> CreateSHIP_BASE(FlatBufferBuilder builder,
      long ShipID = 0,
      int ShipKind = 0,
      int ShipDuarbility = 0,
      long ShipGroupID = 0,
      VectorOffset ShipNameOffset = default(VectorOffset),
      long EquipID = 0,
      long SkinEquipID = 0,
      int SkinEquipKind = 0,
      byte UpgradeMaxIncPoint = 0,
      byte IsSink = 0) {
    builder.StartObject(10);
    // Fields are added in size order: the four longs, then the ints and the 4-byte name offset,
    // then the two bytes. This order keeps the builder's padding small.
    SHIP_BASE.AddSkinEquipID(builder, SkinEquipID);
    SHIP_BASE.AddEquipID(builder, EquipID);
    SHIP_BASE.AddShipGroupID(builder, ShipGroupID);
    SHIP_BASE.AddShipID(builder, ShipID);
    SHIP_BASE.AddSkinEquipKind(builder, SkinEquipKind);
    SHIP_BASE.AddShipName(builder, ShipNameOffset);
    SHIP_BASE.AddShipDuarbility(builder, ShipDuarbility);
    SHIP_BASE.AddShipKind(builder, ShipKind);
    SHIP_BASE.AddIsSink(builder, IsSink);
    SHIP_BASE.AddUpgradeMaxIncPoint(builder, UpgradeMaxIncPoint);
    return SHIP_BASE.EndSHIP_BASE(builder);
  }

  public static void StartSHIP_BASE(FlatBufferBuilder builder) { builder.StartObject(10); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddShipKind(FlatBufferBuilder builder, int ShipKind) { builder.AddInt(1, ShipKind, 0); }
  public static void AddShipDuarbility(FlatBufferBuilder builder, int ShipDuarbility) { builder.AddInt(2, ShipDuarbility, 0); }
  public static void AddShipGroupID(FlatBufferBuilder builder, long ShipGroupID) { builder.AddLong(3, ShipGroupID, 0); }
  public static void AddShipName(FlatBufferBuilder builder, VectorOffset ShipNameOffset) { builder.AddOffset(4, ShipNameOffset.Value, 0); }
  /// <summary>
  /// Bytes are added from the last index to the first because the builder fills its buffer from the
  /// end.
  /// </summary>
  public static VectorOffset CreateShipNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// The caller then adds numElems bytes in reverse and calls EndVector.
  /// </summary>
  public static void StartShipNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddEquipID(FlatBufferBuilder builder, long EquipID) { builder.AddLong(5, EquipID, 0); }
  public static void AddSkinEquipID(FlatBufferBuilder builder, long SkinEquipID) { builder.AddLong(6, SkinEquipID, 0); }
  public static void AddSkinEquipKind(FlatBufferBuilder builder, int SkinEquipKind) { builder.AddInt(7, SkinEquipKind, 0); }
  /// <summary>
  /// A value of 0 matches the default and is skipped, unless the builder forces defaults.
  /// </summary>
  public static void AddUpgradeMaxIncPoint(FlatBufferBuilder builder, byte UpgradeMaxIncPoint) { builder.AddByte(8, UpgradeMaxIncPoint, 0); }
  public static void AddIsSink(FlatBufferBuilder builder, byte IsSink) { builder.AddByte(9, IsSink, 0); }
  /// <summary>
  /// Writes the vtable for the slots added since StartSHIP_BASE and returns the table's offset for
  /// use in a parent table or Finish.
  /// </summary>
  public static Offset<SHIP_BASE> EndSHIP_BASE(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SHIP_BASE>(o);
  }
};


}
