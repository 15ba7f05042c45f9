/*
 * Records one unit group's figures in an eleven-slot table: a short kind, six int counts and four
 * int current combat stats. Properties read straight from the buffer and return 0 for fields that
 * were omitted or written as 0, so a 0 cannot tell the two cases apart. MAIL_SHIP holds these
 * tables in its Units vector. Each one must therefore be ended before CreateUnitsVector or
 * StartUnitsVector runs on the same builder.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class MAIL_UNIT : Table {
  public static MAIL_UNIT GetRootAsMAIL_UNIT(ByteBuffer _bb) { return GetRootAsMAIL_UNIT(_bb, new MAIL_UNIT()); }
  public static MAIL_UNIT GetRootAsMAIL_UNIT(ByteBuffer _bb, MAIL_UNIT obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public MAIL_UNIT __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Kind is a short at vtable entry 4 (slot 0) and is narrower than the other ten fields.
  /// </summary>
  public short Kind { get { int o = __offset(4); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// Each count is read on its own; the table keeps no rule linking OriginCount to the survived,
  /// injured, dead or other counts.
  /// </summary>
  public int OriginCount { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int SurvivedCount { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int InjuredCount { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int DeadCount { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int PowCount { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CaveCount { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurAttack { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurDefense { get { int o = __offset(20); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int CurHealth { get { int o = __offset(22); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Vtable entry 24 is 4 + 2 × 10, the last slot, so StartObject(11) covers it.
  /// </summary>
  public int CurAttackSpeed { get { int o = __offset(24); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<MAIL_UNIT> CreateMAIL_UNIT(FlatBufferBuilder builder,
      short Kind = 0,
      int OriginCount = 0,
      int SurvivedCount = 0,
      int InjuredCount = 0,
      int DeadCount = 0,
      int PowCount = 0,
      int CaveCount = 0,
      int CurAttack = 0,
      int CurDefense = 0,
      int CurHealth = 0,
      int CurAttackSpeed = 0) {
    // The count must be at least 11 because AddCurAttackSpeed writes slot 10.
    builder.StartObject(11);
    // The ten int fields are added from slot 10 down to 1, and the two-byte Kind comes last.
    // Laying down the wider fields before the narrow one keeps padding small.
    MAIL_UNIT.AddCurAttackSpeed(builder, CurAttackSpeed);
    MAIL_UNIT.AddCurHealth(builder, CurHealth);
    MAIL_UNIT.AddCurDefense(builder, CurDefense);
    MAIL_UNIT.AddCurAttack(builder, CurAttack);
    MAIL_UNIT.AddCaveCount(builder, CaveCount);
    MAIL_UNIT.AddPowCount(builder, PowCount);
    MAIL_UNIT.AddDeadCount(builder, DeadCount);
    MAIL_UNIT.AddInjuredCount(builder, InjuredCount);
    MAIL_UNIT.AddSurvivedCount(builder, SurvivedCount);
    MAIL_UNIT.AddOriginCount(builder, OriginCount);
    MAIL_UNIT.AddKind(builder, Kind);
    return MAIL_UNIT.EndMAIL_UNIT(builder);
  }

  /// <summary>
  /// For manual building, call this, then any Add methods in any order, then EndMAIL_UNIT, with no
  /// other table or vector opened in between.
  /// </summary>
  public static void StartMAIL_UNIT(FlatBufferBuilder builder) { builder.StartObject(11); }
  /// <summary>
  /// As with every scalar Add here, a value equal to the default 0 is skipped unless the builder
  /// forces defaults.
  /// </summary>
  public static void AddKind(FlatBufferBuilder builder, short Kind) { builder.AddShort(0, Kind, 0); }
  public static void AddOriginCount(FlatBufferBuilder builder, int OriginCount) { builder.AddInt(1, OriginCount, 0); }
  public static void AddSurvivedCount(FlatBufferBuilder builder, int SurvivedCount) { builder.AddInt(2, SurvivedCount, 0); }
  public static void AddInjuredCount(FlatBufferBuilder builder, int InjuredCount) { builder.AddInt(3, InjuredCount, 0); }
  public static void AddDeadCount(FlatBufferBuilder builder, int DeadCount) { builder.AddInt(4, DeadCount, 0); }
  public static void AddPowCount(FlatBufferBuilder builder, int PowCount) { builder.AddInt(5, PowCount, 0); }
  public static void AddCaveCount(FlatBufferBuilder builder, int CaveCount) { builder.AddInt(6, CaveCount, 0); }
  public static void AddCurAttack(FlatBufferBuilder builder, int CurAttack) { builder.AddInt(7, CurAttack, 0); }
  public static void AddCurDefense(FlatBufferBuilder builder, int CurDefense) { builder.AddInt(8, CurDefense, 0); }
  public static void AddCurHealth(FlatBufferBuilder builder, int CurHealth) { builder.AddInt(9, CurHealth, 0); }
  public static void AddCurAttackSpeed(FlatBufferBuilder builder, int CurAttackSpeed) { builder.AddInt(10, CurAttackSpeed, 0); }
  /// <summary>
  /// EndObject writes the vtable for the slots added since the start call and returns the table's
  /// position. That value is then passed to CreateUnitsVector as an element.
  /// </summary>
  public static Offset<MAIL_UNIT> EndMAIL_UNIT(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<MAIL_UNIT>(o);
  }
};


}
