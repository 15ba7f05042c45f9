/*
 * Reads and builds a table with three optional vectors of sub-table references: hand-to-hand
 * entries, hand results and statistics. Each vector is read by index with Get…(j) and sized with
 * its Length property, which returns 0 rather than failing when the field is absent. Building must
 * go element tables, then vectors, then this table, because the builder allows only one object or
 * vector open at a time. The layout matches LOG_BATTLE_SEA_HAND slot for slot, but the two remain
 * distinct types.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public sealed class LOG_BATTLE_LAND_HAND : Table {
  public static LOG_BATTLE_LAND_HAND GetRootAsLOG_BATTLE_LAND_HAND(ByteBuffer _bb) { return GetRootAsLOG_BATTLE_LAND_HAND(_bb, new LOG_BATTLE_LAND_HAND()); }
  public static LOG_BATTLE_LAND_HAND GetRootAsLOG_BATTLE_LAND_HAND(ByteBuffer _bb, LOG_BATTLE_LAND_HAND obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public LOG_BATTLE_LAND_HAND __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Allocates a new wrapper on every call. In a loop over HandToHandLength, the overload taking
  /// obj avoids that.
  /// </summary>
  public LOG_BATTLE_HAND_TO_HAND GetHandToHand(int j) { return GetHandToHand(new LOG_BATTLE_HAND_TO_HAND(), j); }
  /// <summary>
  /// Vtable offset 4 is slot 0. Element j is the 4-byte relative offset at __vector(o) + j × 4, so
  /// j = 2 reads bytes 8 to 11 of the vector body. An unwritten vector returns null, and j is
  /// expected to stay below HandToHandLength.
  /// </summary>
  public LOG_BATTLE_HAND_TO_HAND GetHandToHand(LOG_BATTLE_HAND_TO_HAND obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int HandToHandLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  public LOG_BATTLE_HAND_RESULT GetHandResult(int j) { return GetHandResult(new LOG_BATTLE_HAND_RESULT(), j); }
  public LOG_BATTLE_HAND_RESULT GetHandResult(LOG_BATTLE_HAND_RESULT obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int HandResultLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  public LOG_BATTLE_STATISTICS GetStatistics(int j) { return GetStatistics(new LOG_BATTLE_STATISTICS(), j); }
  public LOG_BATTLE_STATISTICS GetStatistics(LOG_BATTLE_STATISTICS obj, int j) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  /// <summary>
  /// Offset 8 is slot 2, the slot that AddStatistics writes.
  /// </summary>
  public int StatisticsLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }

  /// <summary>
  /// Vector offsets left at their default are 0, and AddOffset skips them, so those vectors read
  /// back with length 0.
  /// </summary>
  public static Offset<LOG_BATTLE_LAND_HAND> CreateLOG_BATTLE_LAND_HAND(FlatBufferBuilder builder,
      VectorOffset HandToHandOffset = default(VectorOffset),
      VectorOffset HandResultOffset = default(VectorOffset),
      VectorOffset StatisticsOffset = default(VectorOffset)) {
    builder.StartObject(3);
    // Adding from slot 2 down to 0 only orders the writes, since each Add names its slot
    // explicitly.
    LOG_BATTLE_LAND_HAND.AddStatistics(builder, StatisticsOffset);
    LOG_BATTLE_LAND_HAND.AddHandResult(builder, HandResultOffset);
    LOG_BATTLE_LAND_HAND.AddHandToHand(builder, HandToHandOffset);
    return LOG_BATTLE_LAND_HAND.EndLOG_BATTLE_LAND_HAND(builder);
  }

  public static void StartLOG_BATTLE_LAND_HAND(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddHandToHand(FlatBufferBuilder builder, VectorOffset HandToHandOffset) { builder.AddOffset(0, HandToHandOffset.Value, 0); }
  /// <summary>
  /// Iterates backward because the builder grows toward lower addresses, so the stored vector keeps
  /// data's order. An empty array yields an empty but present vector.
  /// </summary>
  public static VectorOffset CreateHandToHandVector(FlatBufferBuilder builder, Offset<LOG_BATTLE_HAND_TO_HAND>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartHandToHandVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddHandResult(FlatBufferBuilder builder, VectorOffset HandResultOffset) { builder.AddOffset(1, HandResultOffset.Value, 0); }
  public static VectorOffset CreateHandResultVector(FlatBufferBuilder builder, Offset<LOG_BATTLE_HAND_RESULT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartHandResultVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddStatistics(FlatBufferBuilder builder, VectorOffset StatisticsOffset) { builder.AddOffset(2, StatisticsOffset.Value, 0); }
  public static VectorOffset CreateStatisticsVector(FlatBufferBuilder builder, Offset<LOG_BATTLE_STATISTICS>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// Pair this with one builder.AddOffset per element in reverse order, then builder.EndVector.
  /// </summary>
  public static void StartStatisticsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<LOG_BATTLE_LAND_HAND> EndLOG_BATTLE_LAND_HAND(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<LOG_BATTLE_LAND_HAND>(o);
  }
};


}
