/*
 * Defines FlatBuffers table wrappers for ship-cave and ship-crew-reward request and
 * acknowledgement messages. Each wrapper can read its fields from a received ByteBuffer and write
 * them through a FlatBufferBuilder. Reading starts at a GetRootAs method, which finds the root
 * table and binds the wrapper to the buffer. Every property then looks its field up through the
 * table's vtable and falls back to zero or false when the field is absent. Writing runs Start, the
 * Add calls, End and then Finish on one builder, or calls the Create shortcut in place of Start,
 * Add and End.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

/// <summary>
/// Table holding a ship ID and a position index, with ShipID in slot 0 and ShipPosIndex in slot 1.
/// </summary>
public sealed class GS_SHIP_CAVE_INSERT_REQ : Table {
  /// <summary>
  /// Allocates a fresh wrapper on every call; the two-argument overload lets a caller reuse one
  /// instance across many messages.
  /// </summary>
  public static GS_SHIP_CAVE_INSERT_REQ GetRootAsGS_SHIP_CAVE_INSERT_REQ(ByteBuffer _bb) { return GetRootAsGS_SHIP_CAVE_INSERT_REQ(_bb, new GS_SHIP_CAVE_INSERT_REQ()); }
  /// <summary>
  /// The int at the buffer's current Position is the root offset, relative to that Position, so
  /// adding Position gives the absolute table start; e.g. Position 0 holding 16 puts the table at
  /// byte 16. The buffer must already be positioned at the start of a finished message.
  /// </summary>
  public static GS_SHIP_CAVE_INSERT_REQ GetRootAsGS_SHIP_CAVE_INSERT_REQ(ByteBuffer _bb, GS_SHIP_CAVE_INSERT_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Binds this wrapper to a table at absolute position _i and returns this so calls can chain;
  /// vector accessors of other tables reuse it the same way.
  /// </summary>
  public GS_SHIP_CAVE_INSERT_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable offset 4 is slot 0, since the offset is 4 + 2 × slot. __offset returns 0 when the
  /// vtable has no entry for the slot, as when the writer left the field at its default, so 0 is
  /// returned instead of reading the buffer.
  /// </summary>
  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Offset 6 is slot 1; a missing entry reads as 0, the same default the writer skips.
  /// </summary>
  public int ShipPosIndex { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  /// <summary>
  /// One-call build of a whole table; no other table or vector may be open on the same builder when
  /// it is called.
  /// </summary>
  public static Offset<GS_SHIP_CAVE_INSERT_REQ> CreateGS_SHIP_CAVE_INSERT_REQ(FlatBufferBuilder builder,
      long ShipID = 0,
      int ShipPosIndex = 0) {
    // Reserves two vtable slots, matching the slot indices 0 and 1 used by the Add methods.
    builder.StartObject(2);
    // The 8-byte field is added before the 4-byte one to keep alignment padding small; the order
    // of Add calls never changes which slot a field lands in.
    GS_SHIP_CAVE_INSERT_REQ.AddShipID(builder, ShipID);
    GS_SHIP_CAVE_INSERT_REQ.AddShipPosIndex(builder, ShipPosIndex);
    // End closes the object opened above; the returned offset is what
    // FinishGS_SHIP_CAVE_INSERT_REQBuffer needs.
    return GS_SHIP_CAVE_INSERT_REQ.EndGS_SHIP_CAVE_INSERT_REQ(builder);
  }

  public static void StartGS_SHIP_CAVE_INSERT_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// AddLong skips the write when the value equals the default 0 (unless the builder forces
  /// defaults), so a zero ShipID takes no space and reads back as 0 through the absent-field path.
  /// </summary>
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddShipPosIndex(FlatBufferBuilder builder, int ShipPosIndex) { builder.AddInt(1, ShipPosIndex, 0); }
  public static Offset<GS_SHIP_CAVE_INSERT_REQ> EndGS_SHIP_CAVE_INSERT_REQ(FlatBufferBuilder builder) {
    // EndObject writes the vtable for the fields added since StartObject and returns the table's
    // offset from the end of the buffer.
    int o = builder.EndObject();
    return new Offset<GS_SHIP_CAVE_INSERT_REQ>(o);
  }
  /// <summary>
  /// Finish writes the root offset in front of the table so GetRootAs can locate it; call it once,
  /// after the table is ended.
  /// </summary>
  public static void FinishGS_SHIP_CAVE_INSERT_REQBuffer(FlatBufferBuilder builder, Offset<GS_SHIP_CAVE_INSERT_REQ> offset) { builder.Finish(offset.Value); }
};


/// <summary>
/// Table with three vectors: slot 0 holds SHIP tables, slot 1 holds SHIP_SAIL_PAINTING_INFO tables
/// and slot 2 holds ints.
/// </summary>
public sealed class GS_SHIP_CAVE_LIST_ACK : Table {
  public static GS_SHIP_CAVE_LIST_ACK GetRootAsGS_SHIP_CAVE_LIST_ACK(ByteBuffer _bb) { return GetRootAsGS_SHIP_CAVE_LIST_ACK(_bb, new GS_SHIP_CAVE_LIST_ACK()); }
  public static GS_SHIP_CAVE_LIST_ACK GetRootAsGS_SHIP_CAVE_LIST_ACK(ByteBuffer _bb, GS_SHIP_CAVE_LIST_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_SHIP_CAVE_LIST_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public SHIP GetShipDataInfo(int j) { return GetShipDataInfo(new SHIP(), j); }
  /// <summary>
  /// Element j sits at __vector(o) + j × 4 as a 4-byte offset, which __indirect follows to the
  /// element's table; e.g. j = 2 reads the offset 8 bytes past the first element. Returns null when
  /// the field is absent. j must stay below ShipDataInfoLength because it is not range-checked
  /// here.
  /// </summary>
  public SHIP GetShipDataInfo(SHIP obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  /// <summary>
  /// Returns 0 when the vector is absent, so a loop from 0 to Length − 1 does nothing for a missing
  /// field.
  /// </summary>
  public int ShipDataInfoLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  public SHIP_SAIL_PAINTING_INFO GetShipSailPaintingInfo(int j) { return GetShipSailPaintingInfo(new SHIP_SAIL_PAINTING_INFO(), j); }
  /// <summary>
  /// Same lookup as GetShipDataInfo but on slot 1; null when absent, and j must stay below
  /// ShipSailPaintingInfoLength.
  /// </summary>
  public SHIP_SAIL_PAINTING_INFO GetShipSailPaintingInfo(SHIP_SAIL_PAINTING_INFO obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int ShipSailPaintingInfoLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Ints are stored inline, 4 bytes each, so j = 3 reads 12 bytes past the first element; returns
  /// 0 when the vector is absent.
  /// </summary>
  public int GetShipUpgradePointByCrew(int j) { int o = __offset(8); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  public int ShipUpgradePointByCrewLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Gives the raw bytes of the int vector without decoding them; null when the field is absent.
  /// </summary>
  public ArraySegment<byte>? GetShipUpgradePointByCrewBytes() { return __vector_as_arraysegment(8); }

  /// <summary>
  /// The vectors must be built beforehand with the Create...Vector methods, because the builder
  /// cannot build a vector while a table is open. A default VectorOffset has value 0, which
  /// AddOffset treats as the default and omits, so that field then reads as empty.
  /// </summary>
  public static Offset<GS_SHIP_CAVE_LIST_ACK> CreateGS_SHIP_CAVE_LIST_ACK(FlatBufferBuilder builder,
      VectorOffset ShipDataInfoOffset = default(VectorOffset),
      VectorOffset ShipSailPaintingInfoOffset = default(VectorOffset),
      VectorOffset ShipUpgradePointByCrewOffset = default(VectorOffset)) {
    // Three slots, matching indices 0 to 2 in the Add methods below.
    builder.StartObject(3);
    GS_SHIP_CAVE_LIST_ACK.AddShipUpgradePointByCrew(builder, ShipUpgradePointByCrewOffset);
    GS_SHIP_CAVE_LIST_ACK.AddShipSailPaintingInfo(builder, ShipSailPaintingInfoOffset);
    GS_SHIP_CAVE_LIST_ACK.AddShipDataInfo(builder, ShipDataInfoOffset);
    return GS_SHIP_CAVE_LIST_ACK.EndGS_SHIP_CAVE_LIST_ACK(builder);
  }

  public static void StartGS_SHIP_CAVE_LIST_ACK(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddShipDataInfo(FlatBufferBuilder builder, VectorOffset ShipDataInfoOffset) { builder.AddOffset(0, ShipDataInfoOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so elements are added from the last index down and the
  /// finished vector reads in the original order; for [a, b, c], c is written first and a ends at
  /// index 0. StartVector takes element size 4, the count and alignment 4.
  /// </summary>
  public static VectorOffset CreateShipDataInfoVector(FlatBufferBuilder builder, Offset<SHIP>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// For manual building: after this call, add numElems offsets in reverse order and then call
  /// builder.EndVector.
  /// </summary>
  public static void StartShipDataInfoVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddShipSailPaintingInfo(FlatBufferBuilder builder, VectorOffset ShipSailPaintingInfoOffset) { builder.AddOffset(1, ShipSailPaintingInfoOffset.Value, 0); }
  public static VectorOffset CreateShipSailPaintingInfoVector(FlatBufferBuilder builder, Offset<SHIP_SAIL_PAINTING_INFO>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartShipSailPaintingInfoVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddShipUpgradePointByCrew(FlatBufferBuilder builder, VectorOffset ShipUpgradePointByCrewOffset) { builder.AddOffset(2, ShipUpgradePointByCrewOffset.Value, 0); }
  /// <summary>
  /// Same reverse fill as the table vectors, but each int is stored inline in place of an offset.
  /// </summary>
  public static VectorOffset CreateShipUpgradePointByCrewVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// Manual counterpart of the vector builder above; add ints in reverse order, then call
  /// builder.EndVector.
  /// </summary>
  public static void StartShipUpgradePointByCrewVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_SHIP_CAVE_LIST_ACK> EndGS_SHIP_CAVE_LIST_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SHIP_CAVE_LIST_ACK>(o);
  }
  public static void FinishGS_SHIP_CAVE_LIST_ACKBuffer(FlatBufferBuilder builder, Offset<GS_SHIP_CAVE_LIST_ACK> offset) { builder.Finish(offset.Value); }
};


/// <summary>
/// Table with no fields; a finished buffer carries only the root offset and an empty table.
/// </summary>
public sealed class GS_SHIP_CAVE_LIST_REQ : Table {
  public static GS_SHIP_CAVE_LIST_REQ GetRootAsGS_SHIP_CAVE_LIST_REQ(ByteBuffer _bb) { return GetRootAsGS_SHIP_CAVE_LIST_REQ(_bb, new GS_SHIP_CAVE_LIST_REQ()); }
  public static GS_SHIP_CAVE_LIST_REQ GetRootAsGS_SHIP_CAVE_LIST_REQ(ByteBuffer _bb, GS_SHIP_CAVE_LIST_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_SHIP_CAVE_LIST_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// StartObject(0) gives an empty vtable, so building is Start, End and Finish with nothing
  /// between them.
  /// </summary>
  public static void StartGS_SHIP_CAVE_LIST_REQ(FlatBufferBuilder builder) { builder.StartObject(0); }
  public static Offset<GS_SHIP_CAVE_LIST_REQ> EndGS_SHIP_CAVE_LIST_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SHIP_CAVE_LIST_REQ>(o);
  }
  public static void FinishGS_SHIP_CAVE_LIST_REQBuffer(FlatBufferBuilder builder, Offset<GS_SHIP_CAVE_LIST_REQ> offset) { builder.Finish(offset.Value); }
};


/// <summary>
/// Table with five slots: Reason (int) in slot 0, PosX and PosY (shorts) in slots 1 and 2, and
/// InsertShipID and TakeOutShipID (longs) in slots 3 and 4.
/// </summary>
public sealed class GS_SHIP_CAVE_NOTIFY_ACK : Table {
  public static GS_SHIP_CAVE_NOTIFY_ACK GetRootAsGS_SHIP_CAVE_NOTIFY_ACK(ByteBuffer _bb) { return GetRootAsGS_SHIP_CAVE_NOTIFY_ACK(_bb, new GS_SHIP_CAVE_NOTIFY_ACK()); }
  public static GS_SHIP_CAVE_NOTIFY_ACK GetRootAsGS_SHIP_CAVE_NOTIFY_ACK(ByteBuffer _bb, GS_SHIP_CAVE_NOTIFY_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_SHIP_CAVE_NOTIFY_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Reason { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Shorts read 2 bytes; offsets 6 and 8 are slots 1 and 2.
  /// </summary>
  public short PosX { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short PosY { get { int o = __offset(8); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public long InsertShipID { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Offset 12 = 4 + 2 × 4, so this is slot 4.
  /// </summary>
  public long TakeOutShipID { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_SHIP_CAVE_NOTIFY_ACK> CreateGS_SHIP_CAVE_NOTIFY_ACK(FlatBufferBuilder builder,
      int Reason = 0,
      short PosX = 0,
      short PosY = 0,
      long InsertShipID = 0,
      long TakeOutShipID = 0) {
    // Fields are added longs first, then the int, then the shorts; descending size keeps padding
    // low, while the slot numbers stay fixed by the Add methods.
    builder.StartObject(5);
    GS_SHIP_CAVE_NOTIFY_ACK.AddTakeOutShipID(builder, TakeOutShipID);
    GS_SHIP_CAVE_NOTIFY_ACK.AddInsertShipID(builder, InsertShipID);
    GS_SHIP_CAVE_NOTIFY_ACK.AddReason(builder, Reason);
    GS_SHIP_CAVE_NOTIFY_ACK.AddPosY(builder, PosY);
    GS_SHIP_CAVE_NOTIFY_ACK.AddPosX(builder, PosX);
    return GS_SHIP_CAVE_NOTIFY_ACK.EndGS_SHIP_CAVE_NOTIFY_ACK(builder);
  }

  /// <summary>
  /// The count 5 must cover the highest slot index used (4); each Add call passes its slot
  /// explicitly.
  /// </summary>
  public static void StartGS_SHIP_CAVE_NOTIFY_ACK(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddReason(FlatBufferBuilder builder, int Reason) { builder.AddInt(0, Reason, 0); }
  public static void AddPosX(FlatBufferBuilder builder, short PosX) { builder.AddShort(1, PosX, 0); }
  public static void AddPosY(FlatBufferBuilder builder, short PosY) { builder.AddShort(2, PosY, 0); }
  public static void AddInsertShipID(FlatBufferBuilder builder, long InsertShipID) { builder.AddLong(3, InsertShipID, 0); }
  public static void AddTakeOutShipID(FlatBufferBuilder builder, long TakeOutShipID) { builder.AddLong(4, TakeOutShipID, 0); }
  public static Offset<GS_SHIP_CAVE_NOTIFY_ACK> EndGS_SHIP_CAVE_NOTIFY_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SHIP_CAVE_NOTIFY_ACK>(o);
  }
  public static void FinishGS_SHIP_CAVE_NOTIFY_ACKBuffer(FlatBufferBuilder builder, Offset<GS_SHIP_CAVE_NOTIFY_ACK> offset) { builder.Finish(offset.Value); }
};


/// <summary>
/// Table with eight slots: ShipID, ShipKind, ShipDuarbility, Count, WorkID, IsUpdate,
/// ShipUpgradePoint and ShipPosIndex, in slot order 0 to 7.
/// </summary>
public sealed class GS_SHIP_CAVE_TAKEOUT_ACK : Table {
  public static GS_SHIP_CAVE_TAKEOUT_ACK GetRootAsGS_SHIP_CAVE_TAKEOUT_ACK(ByteBuffer _bb) { return GetRootAsGS_SHIP_CAVE_TAKEOUT_ACK(_bb, new GS_SHIP_CAVE_TAKEOUT_ACK()); }
  public static GS_SHIP_CAVE_TAKEOUT_ACK GetRootAsGS_SHIP_CAVE_TAKEOUT_ACK(ByteBuffer _bb, GS_SHIP_CAVE_TAKEOUT_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_SHIP_CAVE_TAKEOUT_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int ShipKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int ShipDuarbility { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int Count { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long WorkID { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// The bool is stored as one byte, and any non-zero byte reads as true; an absent field reads as
  /// false.
  /// </summary>
  public bool IsUpdate { get { int o = __offset(14); return o != 0 ? 0!=bb.Get(o + bb_pos) : (bool)false; } }
  public int ShipUpgradePoint { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int ShipPosIndex { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_SHIP_CAVE_TAKEOUT_ACK> CreateGS_SHIP_CAVE_TAKEOUT_ACK(FlatBufferBuilder builder,
      long ShipID = 0,
      int ShipKind = 0,
      int ShipDuarbility = 0,
      int Count = 0,
      long WorkID = 0,
      bool IsUpdate = false,
      int ShipUpgradePoint = 0,
      int ShipPosIndex = 0) {
    // Fields are added as the two longs first, then the four ints, then the one-byte bool, largest
    // first.
    builder.StartObject(8);
    GS_SHIP_CAVE_TAKEOUT_ACK.AddWorkID(builder, WorkID);
    GS_SHIP_CAVE_TAKEOUT_ACK.AddShipID(builder, ShipID);
    GS_SHIP_CAVE_TAKEOUT_ACK.AddShipPosIndex(builder, ShipPosIndex);
    GS_SHIP_CAVE_TAKEOUT_ACK.AddShipUpgradePoint(builder, ShipUpgradePoint);
    GS_SHIP_CAVE_TAKEOUT_ACK.AddCount(builder, Count);
    GS_SHIP_CAVE_TAKEOUT_ACK.AddShipDuarbility(builder, ShipDuarbility);
    GS_SHIP_CAVE_TAKEOUT_ACK.AddShipKind(builder, ShipKind);
    GS_SHIP_CAVE_TAKEOUT_ACK.AddIsUpdate(builder, IsUpdate);
    return GS_SHIP_CAVE_TAKEOUT_ACK.EndGS_SHIP_CAVE_TAKEOUT_ACK(builder);
  }

  public static void StartGS_SHIP_CAVE_TAKEOUT_ACK(FlatBufferBuilder builder) { builder.StartObject(8); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddShipKind(FlatBufferBuilder builder, int ShipKind) { builder.AddInt(1, ShipKind, 0); }
  public static void AddShipDuarbility(FlatBufferBuilder builder, int ShipDuarbility) { builder.AddInt(2, ShipDuarbility, 0); }
  public static void AddCount(FlatBufferBuilder builder, int Count) { builder.AddInt(3, Count, 0); }
  public static void AddWorkID(FlatBufferBuilder builder, long WorkID) { builder.AddLong(4, WorkID, 0); }
  /// <summary>
  /// With default false, a false IsUpdate is omitted from the buffer and reads back as false
  /// through the absent path.
  /// </summary>
  public static void AddIsUpdate(FlatBufferBuilder builder, bool IsUpdate) { builder.AddBool(5, IsUpdate, false); }
  public static void AddShipUpgradePoint(FlatBufferBuilder builder, int ShipUpgradePoint) { builder.AddInt(6, ShipUpgradePoint, 0); }
  public static void AddShipPosIndex(FlatBufferBuilder builder, int ShipPosIndex) { builder.AddInt(7, ShipPosIndex, 0); }
  public static Offset<GS_SHIP_CAVE_TAKEOUT_ACK> EndGS_SHIP_CAVE_TAKEOUT_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SHIP_CAVE_TAKEOUT_ACK>(o);
  }
  /// <summary>
  /// Finish writes the root offset; the buffer holds no type marker, so the reader must already
  /// know to call GetRootAsGS_SHIP_CAVE_TAKEOUT_ACK.
  /// </summary>
  public static void FinishGS_SHIP_CAVE_TAKEOUT_ACKBuffer(FlatBufferBuilder builder, Offset<GS_SHIP_CAVE_TAKEOUT_ACK> offset) { builder.Finish(offset.Value); }
};


/// <summary>
/// Holds ShipID in slot 0 and ShipPosIndex in slot 1, the same layout as GS_SHIP_CAVE_INSERT_REQ,
/// so buffers of either type read the same through both wrappers and the message type has to be
/// known from outside the buffer.
/// </summary>
public sealed class GS_SHIP_CAVE_TAKEOUT_REQ : Table {
  public static GS_SHIP_CAVE_TAKEOUT_REQ GetRootAsGS_SHIP_CAVE_TAKEOUT_REQ(ByteBuffer _bb) { return GetRootAsGS_SHIP_CAVE_TAKEOUT_REQ(_bb, new GS_SHIP_CAVE_TAKEOUT_REQ()); }
  public static GS_SHIP_CAVE_TAKEOUT_REQ GetRootAsGS_SHIP_CAVE_TAKEOUT_REQ(ByteBuffer _bb, GS_SHIP_CAVE_TAKEOUT_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_SHIP_CAVE_TAKEOUT_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int ShipPosIndex { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_SHIP_CAVE_TAKEOUT_REQ> CreateGS_SHIP_CAVE_TAKEOUT_REQ(FlatBufferBuilder builder,
      long ShipID = 0,
      int ShipPosIndex = 0) {
    builder.StartObject(2);
    GS_SHIP_CAVE_TAKEOUT_REQ.AddShipID(builder, ShipID);
    GS_SHIP_CAVE_TAKEOUT_REQ.AddShipPosIndex(builder, ShipPosIndex);
    return GS_SHIP_CAVE_TAKEOUT_REQ.EndGS_SHIP_CAVE_TAKEOUT_REQ(builder);
  }

  public static void StartGS_SHIP_CAVE_TAKEOUT_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddShipPosIndex(FlatBufferBuilder builder, int ShipPosIndex) { builder.AddInt(1, ShipPosIndex, 0); }
  public static Offset<GS_SHIP_CAVE_TAKEOUT_REQ> EndGS_SHIP_CAVE_TAKEOUT_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SHIP_CAVE_TAKEOUT_REQ>(o);
  }
  public static void FinishGS_SHIP_CAVE_TAKEOUT_REQBuffer(FlatBufferBuilder builder, Offset<GS_SHIP_CAVE_TAKEOUT_REQ> offset) { builder.Finish(offset.Value); }
};


/// <summary>
/// Table with six slots: Result, UID, ShipID, UpgradePoint, RewardCount and ShipCrewID, in slot
/// order 0 to 5.
/// </summary>
public sealed class GS_SHIP_CREW_REWARD_GET_ACK : Table {
  public static GS_SHIP_CREW_REWARD_GET_ACK GetRootAsGS_SHIP_CREW_REWARD_GET_ACK(ByteBuffer _bb) { return GetRootAsGS_SHIP_CREW_REWARD_GET_ACK(_bb, new GS_SHIP_CREW_REWARD_GET_ACK()); }
  public static GS_SHIP_CREW_REWARD_GET_ACK GetRootAsGS_SHIP_CREW_REWARD_GET_ACK(ByteBuffer _bb, GS_SHIP_CREW_REWARD_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_SHIP_CREW_REWARD_GET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slot 0; an absent Result reads as 0, which is also what a writer passing 0 produces.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long UID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long ShipID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int UpgradePoint { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int RewardCount { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int ShipCrewID { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_SHIP_CREW_REWARD_GET_ACK> CreateGS_SHIP_CREW_REWARD_GET_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long UID = 0,
      long ShipID = 0,
      int UpgradePoint = 0,
      int RewardCount = 0,
      int ShipCrewID = 0) {
    // The longs ShipID and UID are added first, then the ints from the highest slot down; slot
    // numbers come from the Add methods, not from this order.
    builder.StartObject(6);
    GS_SHIP_CREW_REWARD_GET_ACK.AddShipID(builder, ShipID);
    GS_SHIP_CREW_REWARD_GET_ACK.AddUID(builder, UID);
    GS_SHIP_CREW_REWARD_GET_ACK.AddShipCrewID(builder, ShipCrewID);
    GS_SHIP_CREW_REWARD_GET_ACK.AddRewardCount(builder, RewardCount);
    GS_SHIP_CREW_REWARD_GET_ACK.AddUpgradePoint(builder, UpgradePoint);
    GS_SHIP_CREW_REWARD_GET_ACK.AddResult(builder, Result);
    return GS_SHIP_CREW_REWARD_GET_ACK.EndGS_SHIP_CREW_REWARD_GET_ACK(builder);
  }

  public static void StartGS_SHIP_CREW_REWARD_GET_ACK(FlatBufferBuilder builder) { builder.StartObject(6); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(1, UID, 0); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(2, ShipID, 0); }
  public static void AddUpgradePoint(FlatBufferBuilder builder, int UpgradePoint) { builder.AddInt(3, UpgradePoint, 0); }
  public static void AddRewardCount(FlatBufferBuilder builder, int RewardCount) { builder.AddInt(4, RewardCount, 0); }
  public static void AddShipCrewID(FlatBufferBuilder builder, int ShipCrewID) { builder.AddInt(5, ShipCrewID, 0); }
  public static Offset<GS_SHIP_CREW_REWARD_GET_ACK> EndGS_SHIP_CREW_REWARD_GET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SHIP_CREW_REWARD_GET_ACK>(o);
  }
  public static void FinishGS_SHIP_CREW_REWARD_GET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_SHIP_CREW_REWARD_GET_ACK> offset) { builder.Finish(offset.Value); }
};


/// <summary>
/// Table with UID in slot 0, ShipID in slot 1 and ShipCrewID in slot 2. The ack above uses
/// different slots for the same names, so a buffer of one type must not be read through the other's
/// wrapper.
/// </summary>
public sealed class GS_SHIP_CREW_REWARD_GET_REQ : Table {
  public static GS_SHIP_CREW_REWARD_GET_REQ GetRootAsGS_SHIP_CREW_REWARD_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_SHIP_CREW_REWARD_GET_REQ(_bb, new GS_SHIP_CREW_REWARD_GET_REQ()); }
  public static GS_SHIP_CREW_REWARD_GET_REQ GetRootAsGS_SHIP_CREW_REWARD_GET_REQ(ByteBuffer _bb, GS_SHIP_CREW_REWARD_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_SHIP_CREW_REWARD_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long ShipID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int ShipCrewID { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_SHIP_CREW_REWARD_GET_REQ> CreateGS_SHIP_CREW_REWARD_GET_REQ(FlatBufferBuilder builder,
      long UID = 0,
      long ShipID = 0,
      int ShipCrewID = 0) {
    // Reserves three slots, matching indices 0 to 2; the two longs are added before the int.
    builder.StartObject(3);
    GS_SHIP_CREW_REWARD_GET_REQ.AddShipID(builder, ShipID);
    GS_SHIP_CREW_REWARD_GET_REQ.AddUID(builder, UID);
    GS_SHIP_CREW_REWARD_GET_REQ.AddShipCrewID(builder, ShipCrewID);
    return GS_SHIP_CREW_REWARD_GET_REQ.EndGS_SHIP_CREW_REWARD_GET_REQ(builder);
  }

  public static void StartGS_SHIP_CREW_REWARD_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(0, UID, 0); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(1, ShipID, 0); }
  public static void AddShipCrewID(FlatBufferBuilder builder, int ShipCrewID) { builder.AddInt(2, ShipCrewID, 0); }
  public static Offset<GS_SHIP_CREW_REWARD_GET_REQ> EndGS_SHIP_CREW_REWARD_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SHIP_CREW_REWARD_GET_REQ>(o);
  }
  public static void FinishGS_SHIP_CREW_REWARD_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_SHIP_CREW_REWARD_GET_REQ> offset) { builder.Finish(offset.Value); }
};

}
