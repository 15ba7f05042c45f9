/*
 * Reads and writes a FlatBuffers table of 16 scalar fields: twelve 64-bit longs, two ints and two
 * signed bytes, with no vectors or subtables. GetRootAsWORK or __init binds a reader to a buffer
 * position. Each property then finds its field through the vtable and returns 0 when the field was
 * not stored. Writing uses either CreateWORK, or StartWORK followed by Add calls and EndWORK, on a
 * builder with no other object open.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class WORK : Table {
  public static WORK GetRootAsWORK(ByteBuffer _bb) { return GetRootAsWORK(_bb, new WORK()); }
  /// <summary>
  /// The int at Position plus Position gives the table start. Reusing obj avoids an allocation when
  /// reading many buffers.
  /// </summary>
  public static WORK GetRootAsWORK(ByteBuffer _bb, WORK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public WORK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Each property passes vtable offset 4 + 2 × slot; for example, COUNT at 14 is slot 5, as
  /// written by AddCOUNT. A returned 0 can mean either a stored 0 or an omitted field, because Add
  /// skips values equal to the default.
  /// </summary>
  public long IDX { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long UID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long TARGETIDX { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long SHIPID { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int KIND { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int COUNT { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public sbyte COMMANDTYPE { get { int o = __offset(16); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public long STARTTIME { get { int o = __offset(18); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long COMPLETETIME { get { int o = __offset(20); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public sbyte ISSUPPORT { get { int o = __offset(22); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public long VALUE0 { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long VALUE1 { get { int o = __offset(26); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Bread { get { int o = __offset(28); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Wood { get { int o = __offset(30); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Iron { get { int o = __offset(32); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Silver { get { int o = __offset(34); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  /// <summary>
  /// The parameter TARGET_IDX feeds the TARGETIDX field in slot 2. All defaults are 0, so any
  /// argument left out or passed as 0 leaves its field unwritten, and it reads back as 0.
  /// </summary>
  public static Offset<WORK> CreateWORK(FlatBufferBuilder builder,
      long IDX = 0,
      long UID = 0,
      long TARGET_IDX = 0,
      long SHIPID = 0,
      int KIND = 0,
      int COUNT = 0,
      sbyte COMMANDTYPE = 0,
      long STARTTIME = 0,
      long COMPLETETIME = 0,
      sbyte ISSUPPORT = 0,
      long VALUE0 = 0,
      long VALUE1 = 0,
      long Bread = 0,
      long Wood = 0,
      long Iron = 0,
      long Silver = 0) {
    builder.StartObject(16);
    // Longs go in first, then the ints, then the sbytes, so each value lands on its natural
    // alignment with little padding. Reordering these calls changes only the layout, not what
    // readers see.
    WORK.AddSilver(builder, Silver);
    WORK.AddIron(builder, Iron);
    WORK.AddWood(builder, Wood);
    WORK.AddBread(builder, Bread);
    WORK.AddVALUE1(builder, VALUE1);
    WORK.AddVALUE0(builder, VALUE0);
    WORK.AddCOMPLETETIME(builder, COMPLETETIME);
    WORK.AddSTARTTIME(builder, STARTTIME);
    WORK.AddSHIPID(builder, SHIPID);
    WORK.AddTARGETIDX(builder, TARGET_IDX);
    WORK.AddUID(builder, UID);
    WORK.AddIDX(builder, IDX);
    WORK.AddCOUNT(builder, COUNT);
    WORK.AddKIND(builder, KIND);
    WORK.AddISSUPPORT(builder, ISSUPPORT);
    WORK.AddCOMMANDTYPE(builder, COMMANDTYPE);
    return WORK.EndWORK(builder);
  }

  /// <summary>
  /// Opens a table with 16 slots. Add calls may come in any order and cover any subset, but EndWORK
  /// must close the table before the builder starts anything else.
  /// </summary>
  public static void StartWORK(FlatBufferBuilder builder) { builder.StartObject(16); }
  public static void AddIDX(FlatBufferBuilder builder, long IDX) { builder.AddLong(0, IDX, 0); }
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(1, UID, 0); }
  public static void AddTARGETIDX(FlatBufferBuilder builder, long TARGETIDX) { builder.AddLong(2, TARGETIDX, 0); }
  public static void AddSHIPID(FlatBufferBuilder builder, long SHIPID) { builder.AddLong(3, SHIPID, 0); }
  public static void AddKIND(FlatBufferBuilder builder, int KIND) { builder.AddInt(4, KIND, 0); }
  public static void AddCOUNT(FlatBufferBuilder builder, int COUNT) { builder.AddInt(5, COUNT, 0); }
  public static void AddCOMMANDTYPE(FlatBufferBuilder builder, sbyte COMMANDTYPE) { builder.AddSbyte(6, COMMANDTYPE, 0); }
  public static void AddSTARTTIME(FlatBufferBuilder builder, long STARTTIME) { builder.AddLong(7, STARTTIME, 0); }
  public static void AddCOMPLETETIME(FlatBufferBuilder builder, long COMPLETETIME) { builder.AddLong(8, COMPLETETIME, 0); }
  public static void AddISSUPPORT(FlatBufferBuilder builder, sbyte ISSUPPORT) { builder.AddSbyte(9, ISSUPPORT, 0); }
  public static void AddVALUE0(FlatBufferBuilder builder, long VALUE0) { builder.AddLong(10, VALUE0, 0); }
  public static void AddVALUE1(FlatBufferBuilder builder, long VALUE1) { builder.AddLong(11, VALUE1, 0); }
  public static void AddBread(FlatBufferBuilder builder, long Bread) { builder.AddLong(12, Bread, 0); }
  public static void AddWood(FlatBufferBuilder builder, long Wood) { builder.AddLong(13, Wood, 0); }
  public static void AddIron(FlatBufferBuilder builder, long Iron) { builder.AddLong(14, Iron, 0); }
  public static void AddSilver(FlatBufferBuilder builder, long Silver) { builder.AddLong(15, Silver, 0); }
  /// <summary>
  /// EndObject writes the vtable and returns the table offset within this builder, for use in a
  /// parent table or when finishing the buffer.
  /// </summary>
  public static Offset<WORK> EndWORK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<WORK>(o);
  }
};


}
