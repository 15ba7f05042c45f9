/*
 * Reads and writes a FlatBuffers table of four scalar fields: Kind and Level as ints, OwnerType as
 * a byte, OwnerValue as a long. Readers find it with GetRootAsABILITY or as a table nested in
 * another. Writers call CreateABILITY, or StartABILITY, the Add methods and EndABILITY in that
 * order, on one builder.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class ABILITY : Table {
  public static ABILITY GetRootAsABILITY(ByteBuffer _bb) { return GetRootAsABILITY(_bb, new ABILITY()); }
  public static ABILITY GetRootAsABILITY(ByteBuffer _bb, ABILITY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public ABILITY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Each getter asks the vtable for its slot, which for slot n sits at 4 + 2 * n (Kind at 4,
  /// OwnerValue at 10), and returns 0 when the field was not written.
  /// </summary>
  public int Kind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int Level { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte OwnerType { get { int o = __offset(8); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public long OwnerValue { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<ABILITY> CreateABILITY(FlatBufferBuilder builder,
      int Kind = 0,
      int Level = 0,
      byte OwnerType = 0,
      long OwnerValue = 0) {
    // Fields go in largest first, the long before the ints and the byte, which keeps alignment
    // padding small.
    builder.StartObject(4);
    ABILITY.AddOwnerValue(builder, OwnerValue);
    ABILITY.AddLevel(builder, Level);
    ABILITY.AddKind(builder, Kind);
    ABILITY.AddOwnerType(builder, OwnerType);
    return ABILITY.EndABILITY(builder);
  }

  public static void StartABILITY(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddKind(FlatBufferBuilder builder, int Kind) { builder.AddInt(0, Kind, 0); }
  public static void AddLevel(FlatBufferBuilder builder, int Level) { builder.AddInt(1, Level, 0); }
  public static void AddOwnerType(FlatBufferBuilder builder, byte OwnerType) { builder.AddByte(2, OwnerType, 0); }
  public static void AddOwnerValue(FlatBufferBuilder builder, long OwnerValue) { builder.AddLong(3, OwnerValue, 0); }
  public static Offset<ABILITY> EndABILITY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ABILITY>(o);
  }
};


}
