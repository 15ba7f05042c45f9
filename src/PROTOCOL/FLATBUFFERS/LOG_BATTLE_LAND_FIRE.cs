/*
 * Reads and builds a table holding two optional vectors of sub-table references, one of
 * LOG_BATTLE_FIRE_FIGHT and one of LOG_BATTLE_FIRE_RESULT. Readers index each vector through
 * Get…(j) and size it with the matching Length property, which reports 0 when the vector was not
 * written. Writers build the element tables first, then each vector, then this table.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public sealed class LOG_BATTLE_LAND_FIRE : Table {
  public static LOG_BATTLE_LAND_FIRE GetRootAsLOG_BATTLE_LAND_FIRE(ByteBuffer _bb) { return GetRootAsLOG_BATTLE_LAND_FIRE(_bb, new LOG_BATTLE_LAND_FIRE()); }
  public static LOG_BATTLE_LAND_FIRE GetRootAsLOG_BATTLE_LAND_FIRE(ByteBuffer _bb, LOG_BATTLE_LAND_FIRE obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public LOG_BATTLE_LAND_FIRE __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public LOG_BATTLE_FIRE_FIGHT GetFireFight(int j) { return GetFireFight(new LOG_BATTLE_FIRE_FIGHT(), j); }
  /// <summary>
  /// __vector gives the first element's position, and each element is a 4-byte relative offset, so
  /// element j sits at j × 4 and __indirect resolves it. j is expected in 0..FireFightLength-1, and
  /// an absent vector yields null.
  /// </summary>
  public LOG_BATTLE_FIRE_FIGHT GetFireFight(LOG_BATTLE_FIRE_FIGHT obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int FireFightLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  public LOG_BATTLE_FIRE_RESULT GetFireResult(int j) { return GetFireResult(new LOG_BATTLE_FIRE_RESULT(), j); }
  public LOG_BATTLE_FIRE_RESULT GetFireResult(LOG_BATTLE_FIRE_RESULT obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int FireResultLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<LOG_BATTLE_LAND_FIRE> CreateLOG_BATTLE_LAND_FIRE(FlatBufferBuilder builder,
      VectorOffset FireFightOffset = default(VectorOffset),
      VectorOffset FireResultOffset = default(VectorOffset)) {
    // There are two slots: FireFight in slot 0 (vtable offset 4) and FireResult in slot 1 (offset
    // 6).
    builder.StartObject(2);
    LOG_BATTLE_LAND_FIRE.AddFireResult(builder, FireResultOffset);
    LOG_BATTLE_LAND_FIRE.AddFireFight(builder, FireFightOffset);
    return LOG_BATTLE_LAND_FIRE.EndLOG_BATTLE_LAND_FIRE(builder);
  }

  public static void StartLOG_BATTLE_LAND_FIRE(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddFireFight(FlatBufferBuilder builder, VectorOffset FireFightOffset) { builder.AddOffset(0, FireFightOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so pushing elements from last to first leaves them in the
  /// array's order. For three offsets it adds 2, 1, 0, and readers see 0, 1, 2. The arguments are
  /// element size 4, count and alignment 4.
  /// </summary>
  public static VectorOffset CreateFireFightVector(FlatBufferBuilder builder, Offset<LOG_BATTLE_FIRE_FIGHT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// Only opens the vector. The caller adds numElems offsets in reverse order and calls
  /// builder.EndVector to get the VectorOffset.
  /// </summary>
  public static void StartFireFightVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddFireResult(FlatBufferBuilder builder, VectorOffset FireResultOffset) { builder.AddOffset(1, FireResultOffset.Value, 0); }
  /// <summary>
  /// Works the same way as CreateFireFightVector, but its result belongs in slot 1 through
  /// AddFireResult.
  /// </summary>
  public static VectorOffset CreateFireResultVector(FlatBufferBuilder builder, Offset<LOG_BATTLE_FIRE_RESULT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartFireResultVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<LOG_BATTLE_LAND_FIRE> EndLOG_BATTLE_LAND_FIRE(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<LOG_BATTLE_LAND_FIRE>(o);
  }
};


}
