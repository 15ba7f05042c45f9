/*
 * Reads and builds a table of three optional vectors that reference LOG_BATTLE_HAND_TO_HAND,
 * LOG_BATTLE_HAND_RESULT and LOG_BATTLE_STATISTICS tables in slots 0, 1 and 2. Accessors find each
 * vector through the vtable, index it by j, and give a zero length and null elements when a vector
 * was not written. To build one, finish every element table, then each vector with Create…Vector
 * or Start…Vector, then call Create or Start/Add/End; the builder cannot nest these steps. There
 * is no Finish helper here, and GS_LOG_BATTLE_LOG refers to this type in its slot 2.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public sealed class LOG_BATTLE_SEA_HAND : Table {
  public static LOG_BATTLE_SEA_HAND GetRootAsLOG_BATTLE_SEA_HAND(ByteBuffer _bb) { return GetRootAsLOG_BATTLE_SEA_HAND(_bb, new LOG_BATTLE_SEA_HAND()); }
  /// <summary>
  /// Reads the root offset at Position and adds Position to reach the table. This only gives a
  /// meaningful result when the buffer was finished with this type as root.
  /// </summary>
  public static LOG_BATTLE_SEA_HAND GetRootAsLOG_BATTLE_SEA_HAND(ByteBuffer _bb, LOG_BATTLE_SEA_HAND obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public LOG_BATTLE_SEA_HAND __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public LOG_BATTLE_HAND_TO_HAND GetHandToHand(int j) { return GetHandToHand(new LOG_BATTLE_HAND_TO_HAND(), j); }
  /// <summary>
  /// Element j is the 4-byte offset at __vector(o) + j × 4, and __indirect turns it into the
  /// element table's position. j is expected in 0..HandToHandLength-1.
  /// </summary>
  public LOG_BATTLE_HAND_TO_HAND GetHandToHand(LOG_BATTLE_HAND_TO_HAND obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int HandToHandLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  public LOG_BATTLE_HAND_RESULT GetHandResult(int j) { return GetHandResult(new LOG_BATTLE_HAND_RESULT(), j); }
  /// <summary>
  /// Vtable offset 6 maps to slot 1, which AddHandResult writes.
  /// </summary>
  public LOG_BATTLE_HAND_RESULT GetHandResult(LOG_BATTLE_HAND_RESULT obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int HandResultLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  public LOG_BATTLE_STATISTICS GetStatistics(int j) { return GetStatistics(new LOG_BATTLE_STATISTICS(), j); }
  public LOG_BATTLE_STATISTICS GetStatistics(LOG_BATTLE_STATISTICS obj, int j) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int StatisticsLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }

  /// <summary>
  /// Omitted vectors default to offset 0, and AddOffset's default of 0 leaves them out of the
  /// table.
  /// </summary>
  public static Offset<LOG_BATTLE_SEA_HAND> CreateLOG_BATTLE_SEA_HAND(FlatBufferBuilder builder,
      VectorOffset HandToHandOffset = default(VectorOffset),
      VectorOffset HandResultOffset = default(VectorOffset),
      VectorOffset StatisticsOffset = default(VectorOffset)) {
    builder.StartObject(3);
    LOG_BATTLE_SEA_HAND.AddStatistics(builder, StatisticsOffset);
    LOG_BATTLE_SEA_HAND.AddHandResult(builder, HandResultOffset);
    LOG_BATTLE_SEA_HAND.AddHandToHand(builder, HandToHandOffset);
    return LOG_BATTLE_SEA_HAND.EndLOG_BATTLE_SEA_HAND(builder);
  }

  public static void StartLOG_BATTLE_SEA_HAND(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddHandToHand(FlatBufferBuilder builder, VectorOffset HandToHandOffset) { builder.AddOffset(0, HandToHandOffset.Value, 0); }
  /// <summary>
  /// StartVector(4, n, 4) reserves n 4-byte slots at 4-byte alignment. Adding from the end keeps
  /// element order because the builder fills from back to front, so [a, b] is added b then a and
  /// reads back a, b.
  /// </summary>
  public static VectorOffset CreateHandToHandVector(FlatBufferBuilder builder, Offset<LOG_BATTLE_HAND_TO_HAND>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartHandToHandVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddHandResult(FlatBufferBuilder builder, VectorOffset HandResultOffset) { builder.AddOffset(1, HandResultOffset.Value, 0); }
  public static VectorOffset CreateHandResultVector(FlatBufferBuilder builder, Offset<LOG_BATTLE_HAND_RESULT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartHandResultVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddStatistics(FlatBufferBuilder builder, VectorOffset StatisticsOffset) { builder.AddOffset(2, StatisticsOffset.Value, 0); }
  public static VectorOffset CreateStatisticsVector(FlatBufferBuilder builder, Offset<LOG_BATTLE_STATISTICS>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// Leaves the vector open: add numElems offsets in reverse order, then call builder.EndVector.
  /// </summary>
  public static void StartStatisticsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// EndObject writes the vtable for whichever slots were added and returns this table's offset,
  /// for use in a parent such as GS_LOG_BATTLE_LOG.AddSeaHand.
  /// </summary>
  public static Offset<LOG_BATTLE_SEA_HAND> EndLOG_BATTLE_SEA_HAND(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<LOG_BATTLE_SEA_HAND>(o);
  }
};


}
