/*
 * Reads and writes a FlatBuffers table of thirteen scalar fields that carries a guild building's
 * identity, grid cell and state for an update request. GetRootAsGS_GUILD_BUILD_UPDATE_REQ locates
 * the root table in a ByteBuffer, and each property reads its field through the vtable, yielding
 * zero when the field is absent. To build one, call CreateGS_GUILD_BUILD_UPDATE_REQ, or call
 * Start, the Add methods and End in that order on one builder, then Finish.
 */
using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class GS_GUILD_BUILD_UPDATE_REQ : Table {
  public static GS_GUILD_BUILD_UPDATE_REQ GetRootAsGS_GUILD_BUILD_UPDATE_REQ(ByteBuffer _bb) { return GetRootAsGS_GUILD_BUILD_UPDATE_REQ(_bb, new GS_GUILD_BUILD_UPDATE_REQ()); }
  public static GS_GUILD_BUILD_UPDATE_REQ GetRootAsGS_GUILD_BUILD_UPDATE_REQ(ByteBuffer _bb, GS_GUILD_BUILD_UPDATE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_GUILD_BUILD_UPDATE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slot numbers differ from the acknowledgement table: GuildID is index 0 here (vtable offset 4)
  /// but index 2 there. A buffer must therefore be read with the accessors of the table it was
  /// built as.
  /// </summary>
  public long GuildID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long FieldObjectID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int BuildKind { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short CellX { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short CellY { get { int o = __offset(12); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int Level { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int Durability { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Status is a single signed byte ranging from -128 to 127, while Progress below is a short
  /// ranging from -32768 to 32767.
  /// </summary>
  public sbyte Status { get { int o = __offset(18); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public short Progress { get { int o = __offset(20); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public long Value1 { get { int o = __offset(22); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Value2 { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Value3 { get { int o = __offset(26); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// DisposeTime is index 12, the last of the StartObject(13) slots, giving 4 + 2 × 12 = 28.
  /// </summary>
  public long DisposeTime { get { int o = __offset(28); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_GUILD_BUILD_UPDATE_REQ> CreateGS_GUILD_BUILD_UPDATE_REQ(FlatBufferBuilder builder,
      long GuildID = 0,
      long FieldObjectID = 0,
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
      long DisposeTime = 0) {
    // Longs go first, then ints, shorts and the sbyte, which keeps padding small. Every value
    // equal to 0 is skipped and reads back as 0.
    builder.StartObject(13);
    GS_GUILD_BUILD_UPDATE_REQ.AddDisposeTime(builder, DisposeTime);
    GS_GUILD_BUILD_UPDATE_REQ.AddValue3(builder, Value3);
    GS_GUILD_BUILD_UPDATE_REQ.AddValue2(builder, Value2);
    GS_GUILD_BUILD_UPDATE_REQ.AddValue1(builder, Value1);
    GS_GUILD_BUILD_UPDATE_REQ.AddFieldObjectID(builder, FieldObjectID);
    GS_GUILD_BUILD_UPDATE_REQ.AddGuildID(builder, GuildID);
    GS_GUILD_BUILD_UPDATE_REQ.AddDurability(builder, Durability);
    GS_GUILD_BUILD_UPDATE_REQ.AddLevel(builder, Level);
    GS_GUILD_BUILD_UPDATE_REQ.AddBuildKind(builder, BuildKind);
    GS_GUILD_BUILD_UPDATE_REQ.AddProgress(builder, Progress);
    GS_GUILD_BUILD_UPDATE_REQ.AddCellY(builder, Cell_Y);
    GS_GUILD_BUILD_UPDATE_REQ.AddCellX(builder, Cell_X);
    GS_GUILD_BUILD_UPDATE_REQ.AddStatus(builder, Status);
    return GS_GUILD_BUILD_UPDATE_REQ.EndGS_GUILD_BUILD_UPDATE_REQ(builder);
  }

  /// <summary>
  /// Between this call and EndGS_GUILD_BUILD_UPDATE_REQ, only this table's Add methods may run on
  /// the builder; the builder refuses to start another object in between.
  /// </summary>
  public static void StartGS_GUILD_BUILD_UPDATE_REQ(FlatBufferBuilder builder) { builder.StartObject(13); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(0, GuildID, 0); }
  public static void AddFieldObjectID(FlatBufferBuilder builder, long FieldObjectID) { builder.AddLong(1, FieldObjectID, 0); }
  public static void AddBuildKind(FlatBufferBuilder builder, int BuildKind) { builder.AddInt(2, BuildKind, 0); }
  public static void AddCellX(FlatBufferBuilder builder, short CellX) { builder.AddShort(3, CellX, 0); }
  public static void AddCellY(FlatBufferBuilder builder, short CellY) { builder.AddShort(4, CellY, 0); }
  public static void AddLevel(FlatBufferBuilder builder, int Level) { builder.AddInt(5, Level, 0); }
  public static void AddDurability(FlatBufferBuilder builder, int Durability) { builder.AddInt(6, Durability, 0); }
  public static void AddStatus(FlatBufferBuilder builder, sbyte Status) { builder.AddSbyte(7, Status, 0); }
  public static void AddProgress(FlatBufferBuilder builder, short Progress) { builder.AddShort(8, Progress, 0); }
  public static void AddValue1(FlatBufferBuilder builder, long Value1) { builder.AddLong(9, Value1, 0); }
  public static void AddValue2(FlatBufferBuilder builder, long Value2) { builder.AddLong(10, Value2, 0); }
  public static void AddValue3(FlatBufferBuilder builder, long Value3) { builder.AddLong(11, Value3, 0); }
  public static void AddDisposeTime(FlatBufferBuilder builder, long DisposeTime) { builder.AddLong(12, DisposeTime, 0); }
  /// <summary>
  /// Returns the table's offset, which FinishGS_GUILD_BUILD_UPDATE_REQBuffer can make the buffer's
  /// root or another table can store as a reference.
  /// </summary>
  public static Offset<GS_GUILD_BUILD_UPDATE_REQ> EndGS_GUILD_BUILD_UPDATE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_GUILD_BUILD_UPDATE_REQ>(o);
  }
  public static void FinishGS_GUILD_BUILD_UPDATE_REQBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_BUILD_UPDATE_REQ> offset) { builder.Finish(offset.Value); }
};


}
