/*
 * Reads and writes one FlatBuffers table that holds a skill's kind, level, three 64-bit times and
 * an optional nested BUFF table. Readers wrap a ByteBuffer position and look up each field through
 * the table's vtable. They return 0, or null for Buff, when the field was not written. To write,
 * call CreateACTIVE_SKILL_BASE, or call StartACTIVE_SKILL_BASE, then the Add methods, then
 * EndACTIVE_SKILL_BASE on one builder. The BUFF table must be finished first, because the builder
 * cannot nest objects.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class ACTIVE_SKILL_BASE : Table {
  public static ACTIVE_SKILL_BASE GetRootAsACTIVE_SKILL_BASE(ByteBuffer _bb) { return GetRootAsACTIVE_SKILL_BASE(_bb, new ACTIVE_SKILL_BASE()); }
  /// <summary>
  /// The root's first four bytes hold an offset relative to Position, and adding Position gives the
  /// table's start.
  /// </summary>
  public static ACTIVE_SKILL_BASE GetRootAsACTIVE_SKILL_BASE(ByteBuffer _bb, ACTIVE_SKILL_BASE obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public ACTIVE_SKILL_BASE __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Kind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte Level { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public long StartTime { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long ExpireTime { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long CooldownTime { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public BUFF Buff { get { return GetBuff(new BUFF()); } }
  /// <summary>
  /// Slot 5 is read at vtable offset 14 (4 + 2×5). __indirect follows the stored offset to the BUFF
  /// table, and the passed obj is reused rather than allocated.
  /// </summary>
  public BUFF GetBuff(BUFF obj) { int o = __offset(14); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  public static Offset<ACTIVE_SKILL_BASE> CreateACTIVE_SKILL_BASE(FlatBufferBuilder builder,
      int Kind = 0,
      byte Level = 0,
      long StartTime = 0,
      long ExpireTime = 0,
      long CooldownTime = 0,
      Offset<BUFF> BuffOffset = default(Offset<BUFF>)) {
    // Fields go in from eight-byte down to one-byte size. The slot number in each Add call, not
    // the call order, decides where a reader finds a field.
    builder.StartObject(6);
    ACTIVE_SKILL_BASE.AddCooldownTime(builder, CooldownTime);
    ACTIVE_SKILL_BASE.AddExpireTime(builder, ExpireTime);
    ACTIVE_SKILL_BASE.AddStartTime(builder, StartTime);
    ACTIVE_SKILL_BASE.AddBuff(builder, BuffOffset);
    ACTIVE_SKILL_BASE.AddKind(builder, Kind);
    ACTIVE_SKILL_BASE.AddLevel(builder, Level);
    return ACTIVE_SKILL_BASE.EndACTIVE_SKILL_BASE(builder);
  }

  public static void StartACTIVE_SKILL_BASE(FlatBufferBuilder builder) { builder.StartObject(6); }
  public static void AddKind(FlatBufferBuilder builder, int Kind) { builder.AddInt(0, Kind, 0); }
  public static void AddLevel(FlatBufferBuilder builder, byte Level) { builder.AddByte(1, Level, 0); }
  public static void AddStartTime(FlatBufferBuilder builder, long StartTime) { builder.AddLong(2, StartTime, 0); }
  public static void AddExpireTime(FlatBufferBuilder builder, long ExpireTime) { builder.AddLong(3, ExpireTime, 0); }
  public static void AddCooldownTime(FlatBufferBuilder builder, long CooldownTime) { builder.AddLong(4, CooldownTime, 0); }
  public static void AddBuff(FlatBufferBuilder builder, Offset<BUFF> BuffOffset) { builder.AddOffset(5, BuffOffset.Value, 0); }
  public static Offset<ACTIVE_SKILL_BASE> EndACTIVE_SKILL_BASE(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ACTIVE_SKILL_BASE>(o);
  }
}


}
