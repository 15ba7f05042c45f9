/*
 * Reads and writes a four-field FlatBuffers reply made of an int kind, two long experience values
 * and a short level. Senders use Create, or Start with the Add methods and End, and then Finish.
 * Receivers call GetRootAs and read the properties, which fall back to 0 for any field left out.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
using global::System;
using global::FlatBuffers;

public sealed class GS_MASTER_EXP_UP_ACK : Table {
  public static GS_MASTER_EXP_UP_ACK GetRootAsGS_MASTER_EXP_UP_ACK(ByteBuffer _bb) { return GetRootAsGS_MASTER_EXP_UP_ACK(_bb, new GS_MASTER_EXP_UP_ACK()); }
  /// <summary>
  /// Passing an existing obj lets a caller reuse one wrapper across messages instead of allocating
  /// a new one.
  /// </summary>
  public static GS_MASTER_EXP_UP_ACK GetRootAsGS_MASTER_EXP_UP_ACK(ByteBuffer _bb, GS_MASTER_EXP_UP_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MASTER_EXP_UP_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int MasterKind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long ExpAdd { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long ExpCur { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Slot 3 sits at vtable offset 10 (4 + 2 × 3), the rule that maps each property's offset to the
  /// slot its Add method writes.
  /// </summary>
  public short LevelCur { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  public static Offset<GS_MASTER_EXP_UP_ACK> CreateGS_MASTER_EXP_UP_ACK(FlatBufferBuilder builder,
      int MasterKind = 0,
      long Exp_Add = 0,
      long Exp_Cur = 0,
      short Level_Cur = 0) {
    builder.StartObject(4);
    // Both longs are added before the int and the short so wider values are placed first and
    // padding stays small. Unless the builder forces defaults, a value of 0 in any field is left
    // out of the buffer.
    GS_MASTER_EXP_UP_ACK.AddExpCur(builder, Exp_Cur);
    GS_MASTER_EXP_UP_ACK.AddExpAdd(builder, Exp_Add);
    GS_MASTER_EXP_UP_ACK.AddMasterKind(builder, MasterKind);
    GS_MASTER_EXP_UP_ACK.AddLevelCur(builder, Level_Cur);
    return GS_MASTER_EXP_UP_ACK.EndGS_MASTER_EXP_UP_ACK(builder);
  }

  public static void StartGS_MASTER_EXP_UP_ACK(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddMasterKind(FlatBufferBuilder builder, int MasterKind) { builder.AddInt(0, MasterKind, 0); }
  public static void AddExpAdd(FlatBufferBuilder builder, long ExpAdd) { builder.AddLong(1, ExpAdd, 0); }
  public static void AddExpCur(FlatBufferBuilder builder, long ExpCur) { builder.AddLong(2, ExpCur, 0); }
  public static void AddLevelCur(FlatBufferBuilder builder, short LevelCur) { builder.AddShort(3, LevelCur, 0); }
  public static Offset<GS_MASTER_EXP_UP_ACK> EndGS_MASTER_EXP_UP_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MASTER_EXP_UP_ACK>(o);
  }
  public static void FinishGS_MASTER_EXP_UP_ACKBuffer(FlatBufferBuilder builder, Offset<GS_MASTER_EXP_UP_ACK> offset) { builder.Finish(offset.Value); }
};


}
