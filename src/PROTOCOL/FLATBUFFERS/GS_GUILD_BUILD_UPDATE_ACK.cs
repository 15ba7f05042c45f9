/*
 * Reads and writes one FlatBuffers table of eighteen scalar fields that reports the result and
 * state of a guild building update. Reading starts with GetRootAsGS_GUILD_BUILD_UPDATE_ACK, which
 * points the instance at the root table inside a ByteBuffer. Each property then finds its field
 * through the table's vtable and falls back to zero when that field was not written. Writing goes
 * either through CreateGS_GUILD_BUILD_UPDATE_ACK in one call, or through Start, any Add calls and
 * End in that order on one builder, followed by Finish to make the table the buffer's root.
 */
using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

/// <summary>
/// The class holds no data of its own: bb and bb_pos, inherited from Table and set by __init,
/// locate the table, so one instance can be pointed at another buffer by calling __init again.
/// </summary>
public sealed class GS_GUILD_BUILD_UPDATE_ACK : Table {
  public static GS_GUILD_BUILD_UPDATE_ACK GetRootAsGS_GUILD_BUILD_UPDATE_ACK(ByteBuffer _bb) { return GetRootAsGS_GUILD_BUILD_UPDATE_ACK(_bb, new GS_GUILD_BUILD_UPDATE_ACK()); }
  /// <summary>
  /// The int at the buffer's current Position is the root table's offset relative to that Position;
  /// for example, Position 0 holding 12 puts the table at byte 12. Passing an existing obj reuses
  /// it instead of allocating a new one.
  /// </summary>
  public static GS_GUILD_BUILD_UPDATE_ACK GetRootAsGS_GUILD_BUILD_UPDATE_ACK(ByteBuffer _bb, GS_GUILD_BUILD_UPDATE_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_GUILD_BUILD_UPDATE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset takes the vtable slot 4 + 2 × field index (Result is index 0, so 4) and returns 0
  /// when the vtable has no entry for it. An absent field therefore reads as 0, which is also the
  /// value the Add methods skip writing, so a sent zero and a missing field look the same.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long FieldObjectID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int BuildKind { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short CellX { get { int o = __offset(12); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short CellY { get { int o = __offset(14); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int Level { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int Durability { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public sbyte Status { get { int o = __offset(20); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public short Progress { get { int o = __offset(22); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public long Value1 { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Value2 { get { int o = __offset(26); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Value3 { get { int o = __offset(28); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long DisposeTime { get { int o = __offset(30); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int RelocationPoint { get { int o = __offset(32); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long RelocationTime { get { int o = __offset(34); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public short AssetIndex { get { int o = __offset(36); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// UserID is index 17, the last of the StartObject(18) slots, which gives vtable offset 4 + 2 ×
  /// 17 = 38.
  /// </summary>
  public long UserID { get { int o = __offset(38); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_GUILD_BUILD_UPDATE_ACK> CreateGS_GUILD_BUILD_UPDATE_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long FieldObjectID = 0,
      long GuildID = 0,
      int BuildKind = 0,
      short Cell_X = 0,
      short Cell_Y = 0,
      int Level = 0,
      int Durability = 0,
      sbyte Status = 0,
      short Progress = 0,
      long Value1 = 0,
      long Value2 = 0,
      long Value3 = 0,
      long DisposeTime = 0,
      int RelocationPoint = 0,
      long RelocationTime = 0,
      short AssetIndex = 0,
      long UserID = 0) {
    // The slot count of 18 must equal the highest field index used by the Add methods plus one.
    builder.StartObject(18);
    // Fields are added from widest to narrowest, meaning eight-byte longs first, then ints, shorts
    // and the single sbyte, so the builder needs less alignment padding. The order of the Add
    // calls does not change which slot each value lands in.
    GS_GUILD_BUILD_UPDATE_ACK.AddUserID(builder, UserID);
    GS_GUILD_BUILD_UPDATE_ACK.AddRelocationTime(builder, RelocationTime);
    GS_GUILD_BUILD_UPDATE_ACK.AddDisposeTime(builder, DisposeTime);
    GS_GUILD_BUILD_UPDATE_ACK.AddValue3(builder, Value3);
    GS_GUILD_BUILD_UPDATE_ACK.AddValue2(builder, Value2);
    GS_GUILD_BUILD_UPDATE_ACK.AddValue1(builder, Value1);
    GS_GUILD_BUILD_UPDATE_ACK.AddGuildID(builder, GuildID);
    GS_GUILD_BUILD_UPDATE_ACK.AddFieldObjectID(builder, FieldObjectID);
    GS_GUILD_BUILD_UPDATE_ACK.AddRelocationPoint(builder, RelocationPoint);
    GS_GUILD_BUILD_UPDATE_ACK.AddDurability(builder, Durability);
    GS_GUILD_BUILD_UPDATE_ACK.AddLevel(builder, Level);
    GS_GUILD_BUILD_UPDATE_ACK.AddBuildKind(builder, BuildKind);
    GS_GUILD_BUILD_UPDATE_ACK.AddResult(builder, Result);
    GS_GUILD_BUILD_UPDATE_ACK.AddAssetIndex(builder, AssetIndex);
    GS_GUILD_BUILD_UPDATE_ACK.AddProgress(builder, Progress);
    GS_GUILD_BUILD_UPDATE_ACK.AddCellY(builder, Cell_Y);
    GS_GUILD_BUILD_UPDATE_ACK.AddCellX(builder, Cell_X);
    GS_GUILD_BUILD_UPDATE_ACK.AddStatus(builder, Status);
    return GS_GUILD_BUILD_UPDATE_ACK.EndGS_GUILD_BUILD_UPDATE_ACK(builder);
  }

  public static void StartGS_GUILD_BUILD_UPDATE_ACK(FlatBufferBuilder builder) { builder.StartObject(18); }
  /// <summary>
  /// The third argument is the default: when the value equals 0, the builder writes nothing for the
  /// slot and the reader's fallback supplies it.
  /// </summary>
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddFieldObjectID(FlatBufferBuilder builder, long FieldObjectID) { builder.AddLong(1, FieldObjectID, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(2, GuildID, 0); }
  public static void AddBuildKind(FlatBufferBuilder builder, int BuildKind) { builder.AddInt(3, BuildKind, 0); }
  public static void AddCellX(FlatBufferBuilder builder, short CellX) { builder.AddShort(4, CellX, 0); }
  public static void AddCellY(FlatBufferBuilder builder, short CellY) { builder.AddShort(5, CellY, 0); }
  public static void AddLevel(FlatBufferBuilder builder, int Level) { builder.AddInt(6, Level, 0); }
  public static void AddDurability(FlatBufferBuilder builder, int Durability) { builder.AddInt(7, Durability, 0); }
  public static void AddStatus(FlatBufferBuilder builder, sbyte Status) { builder.AddSbyte(8, Status, 0); }
  public static void AddProgress(FlatBufferBuilder builder, short Progress) { builder.AddShort(9, Progress, 0); }
  public static void AddValue1(FlatBufferBuilder builder, long Value1) { builder.AddLong(10, Value1, 0); }
  public static void AddValue2(FlatBufferBuilder builder, long Value2) { builder.AddLong(11, Value2, 0); }
  public static void AddValue3(FlatBufferBuilder builder, long Value3) { builder.AddLong(12, Value3, 0); }
  public static void AddDisposeTime(FlatBufferBuilder builder, long DisposeTime) { builder.AddLong(13, DisposeTime, 0); }
  public static void AddRelocationPoint(FlatBufferBuilder builder, int RelocationPoint) { builder.AddInt(14, RelocationPoint, 0); }
  public static void AddRelocationTime(FlatBufferBuilder builder, long RelocationTime) { builder.AddLong(15, RelocationTime, 0); }
  public static void AddAssetIndex(FlatBufferBuilder builder, short AssetIndex) { builder.AddShort(16, AssetIndex, 0); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(17, UserID, 0); }
  public static Offset<GS_GUILD_BUILD_UPDATE_ACK> EndGS_GUILD_BUILD_UPDATE_ACK(FlatBufferBuilder builder) {
    // EndObject writes the vtable for the fields added since StartObject and returns the table's
    // offset in the builder. Wrapping it in Offset of this type means it can only be passed where
    // this table is expected.
    int o = builder.EndObject();
    return new Offset<GS_GUILD_BUILD_UPDATE_ACK>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsGS_GUILD_BUILD_UPDATE_ACK later reads; call it once,
  /// after End, when this table is the whole message.
  /// </summary>
  public static void FinishGS_GUILD_BUILD_UPDATE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_BUILD_UPDATE_ACK> offset) { builder.Finish(offset.Value); }
};


}
