/*
 * Reads and writes a FlatBuffers table holding a skill's UID (long), SkillKind (int) and
 * SkillLevel (short). GetRootAsCOMMON_SKILL finds the table from the offset stored at the buffer's
 * position. CreateCOMMON_SKILL, or the Start, Add and End sequence, builds it.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class COMMON_SKILL : Table {
  public static COMMON_SKILL GetRootAsCOMMON_SKILL(ByteBuffer _bb) { return GetRootAsCOMMON_SKILL(_bb, new COMMON_SKILL()); }
  /// <summary>
  /// The int at the buffer's Position is an offset to the root table, so the table starts at that
  /// offset plus Position. Passing obj reuses that object instead of allocating a new one.
  /// </summary>
  public static COMMON_SKILL GetRootAsCOMMON_SKILL(ByteBuffer _bb, COMMON_SKILL obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public COMMON_SKILL __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int SkillKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short SkillLevel { get { int o = __offset(8); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  public static Offset<COMMON_SKILL> CreateCOMMON_SKILL(FlatBufferBuilder builder,
      long UID = 0,
      int SkillKind = 0,
      short SkillLevel = 0) {
    builder.StartObject(3);
    COMMON_SKILL.AddUID(builder, UID);
    COMMON_SKILL.AddSkillKind(builder, SkillKind);
    COMMON_SKILL.AddSkillLevel(builder, SkillLevel);
    return COMMON_SKILL.EndCOMMON_SKILL(builder);
  }

  public static void StartCOMMON_SKILL(FlatBufferBuilder builder) { builder.StartObject(3); }
  /// <summary>
  /// An Add call whose value equals the default 0 writes nothing, so a zero SkillLevel is absent
  /// from the buffer and reads back as 0.
  /// </summary>
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(0, UID, 0); }
  public static void AddSkillKind(FlatBufferBuilder builder, int SkillKind) { builder.AddInt(1, SkillKind, 0); }
  public static void AddSkillLevel(FlatBufferBuilder builder, short SkillLevel) { builder.AddShort(2, SkillLevel, 0); }
  public static Offset<COMMON_SKILL> EndCOMMON_SKILL(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<COMMON_SKILL>(o);
  }
};


}
