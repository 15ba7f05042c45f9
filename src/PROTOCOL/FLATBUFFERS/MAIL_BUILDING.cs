/*
 * Reads and writes a table with an int kind, a one-byte level and two int durability values in a
 * FlatBuffers buffer. Each property reads the buffer on every call and returns 0 for any field the
 * writer left out. A table is built through CreateMAIL_BUILDING or through StartMAIL_BUILDING, the
 * Add methods and EndMAIL_BUILDING on one builder.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class MAIL_BUILDING : Table {
  public static MAIL_BUILDING GetRootAsMAIL_BUILDING(ByteBuffer _bb) { return GetRootAsMAIL_BUILDING(_bb, new MAIL_BUILDING()); }
  public static MAIL_BUILDING GetRootAsMAIL_BUILDING(ByteBuffer _bb, MAIL_BUILDING obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public MAIL_BUILDING __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Kind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Level is read as a single byte from slot 1 (vtable entry 6), so only values 0 to 255 can be
  /// stored.
  /// </summary>
  public byte Level { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  /// <summary>
  /// Vtable entry 8 is slot 2, which matches AddOriginDurability.
  /// </summary>
  public int OriginDurability { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int LeftDurability { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<MAIL_BUILDING> CreateMAIL_BUILDING(FlatBufferBuilder builder,
      int Kind = 0,
      byte Level = 0,
      int OriginDurability = 0,
      int LeftDurability = 0) {
    builder.StartObject(4);
    MAIL_BUILDING.AddLeftDurability(builder, LeftDurability);
    MAIL_BUILDING.AddOriginDurability(builder, OriginDurability);
    MAIL_BUILDING.AddKind(builder, Kind);
    // Level is the only one-byte field and is added after the four-byte ints, which keeps padding
    // small. The slot numbers, not the call order, decide each field's vtable entry.
    MAIL_BUILDING.AddLevel(builder, Level);
    return MAIL_BUILDING.EndMAIL_BUILDING(builder);
  }

  public static void StartMAIL_BUILDING(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddKind(FlatBufferBuilder builder, int Kind) { builder.AddInt(0, Kind, 0); }
  /// <summary>
  /// A level of 0 equals the default and is not written, so it reads back through the getter's 0
  /// fallback.
  /// </summary>
  public static void AddLevel(FlatBufferBuilder builder, byte Level) { builder.AddByte(1, Level, 0); }
  public static void AddOriginDurability(FlatBufferBuilder builder, int OriginDurability) { builder.AddInt(2, OriginDurability, 0); }
  public static void AddLeftDurability(FlatBufferBuilder builder, int LeftDurability) { builder.AddInt(3, LeftDurability, 0); }
  public static Offset<MAIL_BUILDING> EndMAIL_BUILDING(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<MAIL_BUILDING>(o);
  }
};


}
