/*
 * Holds one ship's state in a FlatBuffers table of 21 slots. These are a 64-bit UID, a 16-bit
 * kind, sixteen 32-bit stat and sail values, a byte vector for the name and two references to
 * EQUIPMENT tables. Each property reads the shared buffer when called and returns 0 or null when
 * the writer left the field out. Writers build the name vector and both EQUIPMENT tables first.
 * They then pass those offsets to CreateMAIL_SHIP_BASE, or open StartMAIL_SHIP_BASE, call the Add
 * methods and close with EndMAIL_SHIP_BASE, and MAIL_SHIP stores the returned offset.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class MAIL_SHIP_BASE : Table {
  public static MAIL_SHIP_BASE GetRootAsMAIL_SHIP_BASE(ByteBuffer _bb) { return GetRootAsMAIL_SHIP_BASE(_bb, new MAIL_SHIP_BASE()); }
  public static MAIL_SHIP_BASE GetRootAsMAIL_SHIP_BASE(ByteBuffer _bb, MAIL_SHIP_BASE obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public MAIL_SHIP_BASE __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// UID is the only 8-byte field, in slot 0 at vtable entry 4.
  /// </summary>
  public long UID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Kind is a short here, unlike the int Kind of MAIL_BUILDING and MAIL_SHIP_UPGRADE, so values
  /// must fit in -32768 to 32767.
  /// </summary>
  public short Kind { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int OriginDurability { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int LeftDurability { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Each int field's vtable entry is 4 + 2 × slot; for example, entry 12 is slot 4, which
  /// AddMaxDurability writes.
  /// </summary>
  public int MaxDurability { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurGunPowerToShip { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurGunPowerToTroop { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurFireSpeed { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurArmor { get { int o = __offset(20); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurTurn { get { int o = __offset(22); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurCapGunpowder { get { int o = __offset(24); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurCapUnits { get { int o = __offset(26); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int SailPattern { get { int o = __offset(28); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int SailSymbol { get { int o = __offset(30); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int SailPColor1 { get { int o = __offset(32); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int SailPColor2 { get { int o = __offset(34); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int SailSColor1 { get { int o = __offset(36); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Vtable entry 38 is 4 + 2 × 17, which is slot 17 and matches AddCurFocusRate.
  /// </summary>
  public int CurFocusRate { get { int o = __offset(38); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public EQUIPMENT Equipment { get { return GetEquipment(new EQUIPMENT()); } }
  /// <summary>
  /// Equipment is stored in its own table. This slot holds a relative offset that __indirect
  /// resolves to an absolute position, and obj is initialised there. Returns null if the field is
  /// absent.
  /// </summary>
  public EQUIPMENT GetEquipment(EQUIPMENT obj) { int o = __offset(40); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  /// <summary>
  /// Reads one byte of the name. Elements are one byte wide, so index j lies j bytes past the start
  /// of the vector. Returns 0 when the name is absent, which looks the same as a stored zero byte.
  /// j should stay below ShipNameLength.
  /// </summary>
  public byte GetShipName(int j) { int o = __offset(42); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int ShipNameLength { get { int o = __offset(42); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns the name's bytes as one segment, or null when the field is absent; the caller decides
  /// how to decode them.
  /// </summary>
  public ArraySegment<byte>? GetShipNameBytes() { return __vector_as_arraysegment(42); }
  public EQUIPMENT SkinEquipment { get { return GetSkinEquipment(new EQUIPMENT()); } }
  /// <summary>
  /// Uses the same lookup as GetEquipment but at vtable entry 44. That is slot 20, the highest
  /// slot, which is why StartObject is given 21.
  /// </summary>
  public EQUIPMENT GetSkinEquipment(EQUIPMENT obj) { int o = __offset(44); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  public static Offset<MAIL_SHIP_BASE> CreateMAIL_SHIP_BASE(FlatBufferBuilder builder,
      long UID = 0,
      short Kind = 0,
      int OriginDurability = 0,
      int LeftDurability = 0,
      int MaxDurability = 0,
      int CurGunPowerToShip = 0,
      int CurGunPowerToTroop = 0,
      int CurFireSpeed = 0,
      int CurArmor = 0,
      int CurTurn = 0,
      int CurCapGunpowder = 0,
      int CurCapUnits = 0,
      int SailPattern = 0,
      int SailSymbol = 0,
      int SailPColor1 = 0,
      int SailPColor2 = 0,
      int SailSColor1 = 0,
      int CurFocusRate = 0,
      Offset<EQUIPMENT> EquipmentOffset = default(Offset<EQUIPMENT>),
      VectorOffset ShipNameOffset = default(VectorOffset),
      Offset<EQUIPMENT> SkinEquipmentOffset = default(Offset<EQUIPMENT>)) {
    // 21 is the slot count and must be at least one more than the highest slot any Add method
    // writes, which here is 20.
    builder.StartObject(21);
    // UID goes first because it is the only 8-byte field. The 4-byte offsets and ints follow, and
    // the 2-byte Kind comes last, so a narrower field never forces padding before a wider one.
    MAIL_SHIP_BASE.AddUID(builder, UID);
    // Any offset passed here must point to a finished object in the same builder. A default offset
    // of 0 leaves the field out, and the getter then returns null.
    MAIL_SHIP_BASE.AddSkinEquipment(builder, SkinEquipmentOffset);
    MAIL_SHIP_BASE.AddShipName(builder, ShipNameOffset);
    MAIL_SHIP_BASE.AddEquipment(builder, EquipmentOffset);
    MAIL_SHIP_BASE.AddCurFocusRate(builder, CurFocusRate);
    MAIL_SHIP_BASE.AddSailSColor1(builder, SailSColor1);
    MAIL_SHIP_BASE.AddSailPColor2(builder, SailPColor2);
    MAIL_SHIP_BASE.AddSailPColor1(builder, SailPColor1);
    MAIL_SHIP_BASE.AddSailSymbol(builder, SailSymbol);
    MAIL_SHIP_BASE.AddSailPattern(builder, SailPattern);
    MAIL_SHIP_BASE.AddCurCapUnits(builder, CurCapUnits);
    MAIL_SHIP_BASE.AddCurCapGunpowder(builder, CurCapGunpowder);
    MAIL_SHIP_BASE.AddCurTurn(builder, CurTurn);
    MAIL_SHIP_BASE.AddCurArmor(builder, CurArmor);
    MAIL_SHIP_BASE.AddCurFireSpeed(builder, CurFireSpeed);
    MAIL_SHIP_BASE.AddCurGunPowerToTroop(builder, CurGunPowerToTroop);
    MAIL_SHIP_BASE.AddCurGunPowerToShip(builder, CurGunPowerToShip);
    MAIL_SHIP_BASE.AddMaxDurability(builder, MaxDurability);
    MAIL_SHIP_BASE.AddLeftDurability(builder, LeftDurability);
    MAIL_SHIP_BASE.AddOriginDurability(builder, OriginDurability);
    MAIL_SHIP_BASE.AddKind(builder, Kind);
    return MAIL_SHIP_BASE.EndMAIL_SHIP_BASE(builder);
  }

  public static void StartMAIL_SHIP_BASE(FlatBufferBuilder builder) { builder.StartObject(21); }
  /// <summary>
  /// A UID of 0 equals the default and is not written unless the builder forces defaults. The
  /// reader returns 0 in either case.
  /// </summary>
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(0, UID, 0); }
  public static void AddKind(FlatBufferBuilder builder, short Kind) { builder.AddShort(1, Kind, 0); }
  public static void AddOriginDurability(FlatBufferBuilder builder, int OriginDurability) { builder.AddInt(2, OriginDurability, 0); }
  public static void AddLeftDurability(FlatBufferBuilder builder, int LeftDurability) { builder.AddInt(3, LeftDurability, 0); }
  public static void AddMaxDurability(FlatBufferBuilder builder, int MaxDurability) { builder.AddInt(4, MaxDurability, 0); }
  public static void AddCurGunPowerToShip(FlatBufferBuilder builder, int CurGunPowerToShip) { builder.AddInt(5, CurGunPowerToShip, 0); }
  public static void AddCurGunPowerToTroop(FlatBufferBuilder builder, int CurGunPowerToTroop) { builder.AddInt(6, CurGunPowerToTroop, 0); }
  public static void AddCurFireSpeed(FlatBufferBuilder builder, int CurFireSpeed) { builder.AddInt(7, CurFireSpeed, 0); }
  public static void AddCurArmor(FlatBufferBuilder builder, int CurArmor) { builder.AddInt(8, CurArmor, 0); }
  public static void AddCurTurn(FlatBufferBuilder builder, int CurTurn) { builder.AddInt(9, CurTurn, 0); }
  public static void AddCurCapGunpowder(FlatBufferBuilder builder, int CurCapGunpowder) { builder.AddInt(10, CurCapGunpowder, 0); }
  public static void AddCurCapUnits(FlatBufferBuilder builder, int CurCapUnits) { builder.AddInt(11, CurCapUnits, 0); }
  public static void AddSailPattern(FlatBufferBuilder builder, int SailPattern) { builder.AddInt(12, SailPattern, 0); }
  public static void AddSailSymbol(FlatBufferBuilder builder, int SailSymbol) { builder.AddInt(13, SailSymbol, 0); }
  public static void AddSailPColor1(FlatBufferBuilder builder, int SailPColor1) { builder.AddInt(14, SailPColor1, 0); }
  public static void AddSailPColor2(FlatBufferBuilder builder, int SailPColor2) { builder.AddInt(15, SailPColor2, 0); }
  public static void AddSailSColor1(FlatBufferBuilder builder, int SailSColor1) { builder.AddInt(16, SailSColor1, 0); }
  public static void AddCurFocusRate(FlatBufferBuilder builder, int CurFocusRate) { builder.AddInt(17, CurFocusRate, 0); }
  public static void AddEquipment(FlatBufferBuilder builder, Offset<EQUIPMENT> EquipmentOffset) { builder.AddOffset(18, EquipmentOffset.Value, 0); }
  public static void AddShipName(FlatBufferBuilder builder, VectorOffset ShipNameOffset) { builder.AddOffset(19, ShipNameOffset.Value, 0); }
  /// <summary>
  /// Bytes are added from last to first because the builder grows backwards, which leaves data[0]
  /// at the start of the vector. For {a, b, c}, the order added is c, b, a, and they read back as
  /// a, b, c. Element size and alignment are both 1.
  /// </summary>
  public static VectorOffset CreateShipNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this call the caller adds numElems bytes in reverse order and closes with EndVector
  /// before opening any table.
  /// </summary>
  public static void StartShipNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddSkinEquipment(FlatBufferBuilder builder, Offset<EQUIPMENT> SkinEquipmentOffset) { builder.AddOffset(20, SkinEquipmentOffset.Value, 0); }
  public static Offset<MAIL_SHIP_BASE> EndMAIL_SHIP_BASE(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<MAIL_SHIP_BASE>(o);
  }
};


}
