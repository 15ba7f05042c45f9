// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

/// <summary>
/// 내가 소유하고 있는 함선들
/// </summary>
public sealed class SHIP_TERRITORY : Table {
  public static SHIP_TERRITORY GetRootAsSHIP_TERRITORY(ByteBuffer _bb) { return GetRootAsSHIP_TERRITORY(_bb, new SHIP_TERRITORY()); }
  public static SHIP_TERRITORY GetRootAsSHIP_TERRITORY(ByteBuffer _bb, SHIP_TERRITORY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Stores only the position and the buffer; every property below reads from the buffer on each
  /// access, so later changes to that buffer show up in the reads.
  /// </summary>
  public SHIP_TERRITORY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int ShipKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int ShipDuarbility { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Slot 3 sits at vtable offset 4 + 2 × 3 = 10; the same formula gives every getter's offset
  /// here, up to SkinEquipKind at 4 + 2 × 14 = 32.
  /// </summary>
  public long ShipGroupID { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 레벨업에 필요한 총 포인트
  /// </summary>
  public int UpgradePoint { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// 함대 포지션 0 이면 함대 미지정
  /// </summary>
  public int PosIndex { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// 승무원 리워드에 의해 획득한 포인트
  /// </summary>
  public int UpgradePointByCrew { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// 승무원 리워드 다음 획득 시간
  /// </summary>
  public long CrewNextRewardTime { get { int o = __offset(18); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// 승무원 리워드 획득 가능한 갯수
  /// </summary>
  public int CrewRewardCount { get { int o = __offset(20); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long EquipID { get { int o = __offset(22); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Reads byte j of the name vector; j should stay below ShipNameLength, and 0 is returned if the
  /// name is absent.
  /// </summary>
  public byte GetShipName(int j) { int o = __offset(24); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int ShipNameLength { get { int o = __offset(24); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns null when no name was written; otherwise returns the name bytes as a segment of the
  /// underlying buffer.
  /// </summary>
  public ArraySegment<byte>? GetShipNameBytes() { return __vector_as_arraysegment(24); }
  public int UpgradePointByGold { get { int o = __offset(26); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Read as a raw byte, not a bool, so callers compare it against 0 themselves; an absent field
  /// reads as 0.
  /// </summary>
  public byte IsSink { get { int o = __offset(28); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  /// <summary>
  /// 함선에 결합되어 있는 스킨 장비
  /// </summary>
  public long SkinEquipID { get { int o = __offset(30); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Slot 14 is the last of the 15 slots declared by StartObject.
  /// </summary>
  public int SkinEquipKind { get { int o = __offset(32); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  /// <summary>
  /// Builds the whole table in one call; any field left at its 0 default is omitted from the buffer
  /// and reads back as 0. ShipNameOffset must be built with CreateShipNameVector or
  /// StartShipNameVector before this call, since a vector cannot be built while the table is open.
  /// </summary>
  public static Offset<SHIP_TERRITORY> CreateSHIP_TERRITORY(FlatBufferBuilder builder,
      long ShipID = 0,
      int ShipKind = 0,
      int ShipDuarbility = 0,
      long ShipGroupID = 0,
      int UpgradePoint = 0,
      int PosIndex = 0,
      int UpgradePointByCrew = 0,
      long CrewNextRewardTime = 0,
      int CrewRewardCount = 0,
      long EquipID = 0,
      VectorOffset ShipNameOffset = default(VectorOffset),
      int UpgradePointByGold = 0,
      byte IsSink = 0,
      long SkinEquipID = 0,
      int SkinEquipKind = 0) {
    // Fields go in by size: the five longs first, then the 4-byte ints and the name offset, and
    // the byte IsSink last, which keeps alignment padding small. The slot numbers, not this order,
    // decide where the getters read.
    builder.StartObject(15);
    SHIP_TERRITORY.AddSkinEquipID(builder, SkinEquipID);
    SHIP_TERRITORY.AddEquipID(builder, EquipID);
    SHIP_TERRITORY.AddCrewNextRewardTime(builder, CrewNextRewardTime);
    SHIP_TERRITORY.AddShipGroupID(builder, ShipGroupID);
    SHIP_TERRITORY.AddShipID(builder, ShipID);
    SHIP_TERRITORY.AddSkinEquipKind(builder, SkinEquipKind);
    SHIP_TERRITORY.AddUpgradePointByGold(builder, UpgradePointByGold);
    SHIP_TERRITORY.AddShipName(builder, ShipNameOffset);
    SHIP_TERRITORY.AddCrewRewardCount(builder, CrewRewardCount);
    SHIP_TERRITORY.AddUpgradePointByCrew(builder, UpgradePointByCrew);
    SHIP_TERRITORY.AddPosIndex(builder, PosIndex);
    SHIP_TERRITORY.AddUpgradePoint(builder, UpgradePoint);
    SHIP_TERRITORY.AddShipDuarbility(builder, ShipDuarbility);
    SHIP_TERRITORY.AddShipKind(builder, ShipKind);
    SHIP_TERRITORY.AddIsSink(builder, IsSink);
    return SHIP_TERRITORY.EndSHIP_TERRITORY(builder);
  }

  /// <summary>
  /// To build field by field, call this, then any Add methods, then EndSHIP_TERRITORY; the count 15
  /// bounds the slot indices to 0 through 14.
  /// </summary>
  public static void StartSHIP_TERRITORY(FlatBufferBuilder builder) { builder.StartObject(15); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddShipKind(FlatBufferBuilder builder, int ShipKind) { builder.AddInt(1, ShipKind, 0); }
  public static void AddShipDuarbility(FlatBufferBuilder builder, int ShipDuarbility) { builder.AddInt(2, ShipDuarbility, 0); }
  public static void AddShipGroupID(FlatBufferBuilder builder, long ShipGroupID) { builder.AddLong(3, ShipGroupID, 0); }
  public static void AddUpgradePoint(FlatBufferBuilder builder, int UpgradePoint) { builder.AddInt(4, UpgradePoint, 0); }
  public static void AddPosIndex(FlatBufferBuilder builder, int PosIndex) { builder.AddInt(5, PosIndex, 0); }
  public static void AddUpgradePointByCrew(FlatBufferBuilder builder, int UpgradePointByCrew) { builder.AddInt(6, UpgradePointByCrew, 0); }
  public static void AddCrewNextRewardTime(FlatBufferBuilder builder, long CrewNextRewardTime) { builder.AddLong(7, CrewNextRewardTime, 0); }
  public static void AddCrewRewardCount(FlatBufferBuilder builder, int CrewRewardCount) { builder.AddInt(8, CrewRewardCount, 0); }
  public static void AddEquipID(FlatBufferBuilder builder, long EquipID) { builder.AddLong(9, EquipID, 0); }
  public static void AddShipName(FlatBufferBuilder builder, VectorOffset ShipNameOffset) { builder.AddOffset(10, ShipNameOffset.Value, 0); }
  /// <summary>
  /// Pushes the bytes last to first because the builder grows toward the front: a three-byte name
  /// {a, b, c} is added as c, b, a and reads back as a, b, c.
  /// </summary>
  public static VectorOffset CreateShipNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this call, the caller adds exactly numElems bytes in reverse order and closes the vector
  /// with the builder's EndVector to get the VectorOffset.
  /// </summary>
  public static void StartShipNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddUpgradePointByGold(FlatBufferBuilder builder, int UpgradePointByGold) { builder.AddInt(11, UpgradePointByGold, 0); }
  /// <summary>
  /// AddByte with a slot index writes a table field, unlike the one-argument AddByte used for
  /// vector elements.
  /// </summary>
  public static void AddIsSink(FlatBufferBuilder builder, byte IsSink) { builder.AddByte(12, IsSink, 0); }
  public static void AddSkinEquipID(FlatBufferBuilder builder, long SkinEquipID) { builder.AddLong(13, SkinEquipID, 0); }
  public static void AddSkinEquipKind(FlatBufferBuilder builder, int SkinEquipKind) { builder.AddInt(14, SkinEquipKind, 0); }
  public static Offset<SHIP_TERRITORY> EndSHIP_TERRITORY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SHIP_TERRITORY>(o);
  }
};


}
