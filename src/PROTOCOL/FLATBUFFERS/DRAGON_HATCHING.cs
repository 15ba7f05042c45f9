/*
 * Reads and writes a FlatBuffers table for a hatching: the male dragon's ID and kind, the egg kind
 * and count, and a hatching time. Getters read their slots through the vtable and fall back to 0.
 * CreateDRAGON_HATCHING writes all five fields in one call. StartDRAGON_HATCHING, the Add methods
 * and EndDRAGON_HATCHING let a caller set only some of them.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class DRAGON_HATCHING : Table {
  public static DRAGON_HATCHING GetRootAsDRAGON_HATCHING(ByteBuffer _bb) { return GetRootAsDRAGON_HATCHING(_bb, new DRAGON_HATCHING()); }
  public static DRAGON_HATCHING GetRootAsDRAGON_HATCHING(ByteBuffer _bb, DRAGON_HATCHING obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public DRAGON_HATCHING __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long MaleDragonID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int MaleDragonKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int EggKind { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int EggNum { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// HatchingTime is slot 4, so its vtable entry is at 4 + 2 * 4 = 12. A buffer written without it
  /// yields 0.
  /// </summary>
  public long HatchingTime { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<DRAGON_HATCHING> CreateDRAGON_HATCHING(FlatBufferBuilder builder,
      long MaleDragonID = 0,
      int MaleDragonKind = 0,
      int EggKind = 0,
      int EggNum = 0,
      long HatchingTime = 0) {
    builder.StartObject(5);
    // Both longs go in before the three ints so the 8-byte values are aligned with the least
    // padding. The order of the Add calls does not change the slot each value lands in.
    DRAGON_HATCHING.AddHatchingTime(builder, HatchingTime);
    DRAGON_HATCHING.AddMaleDragonID(builder, MaleDragonID);
    DRAGON_HATCHING.AddEggNum(builder, EggNum);
    DRAGON_HATCHING.AddEggKind(builder, EggKind);
    DRAGON_HATCHING.AddMaleDragonKind(builder, MaleDragonKind);
    return DRAGON_HATCHING.EndDRAGON_HATCHING(builder);
  }

  public static void StartDRAGON_HATCHING(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddMaleDragonID(FlatBufferBuilder builder, long MaleDragonID) { builder.AddLong(0, MaleDragonID, 0); }
  public static void AddMaleDragonKind(FlatBufferBuilder builder, int MaleDragonKind) { builder.AddInt(1, MaleDragonKind, 0); }
  public static void AddEggKind(FlatBufferBuilder builder, int EggKind) { builder.AddInt(2, EggKind, 0); }
  public static void AddEggNum(FlatBufferBuilder builder, int EggNum) { builder.AddInt(3, EggNum, 0); }
  public static void AddHatchingTime(FlatBufferBuilder builder, long HatchingTime) { builder.AddLong(4, HatchingTime, 0); }
  public static Offset<DRAGON_HATCHING> EndDRAGON_HATCHING(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<DRAGON_HATCHING>(o);
  }
};


}
