/*
 * Reads and writes a table of four 64-bit amounts inside a FlatBuffers byte buffer. Each property
 * finds its field through the table's vtable and returns 0 when the field is absent. Writers
 * either call CreateMAIL_ASSET once or call StartMAIL_ASSET, any Add methods and EndMAIL_ASSET on
 * one builder, with no other object open in between.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class MAIL_ASSET : Table {
  public static MAIL_ASSET GetRootAsMAIL_ASSET(ByteBuffer _bb) { return GetRootAsMAIL_ASSET(_bb, new MAIL_ASSET()); }
  /// <summary>
  /// The int at Position is the root table's offset relative to Position, so Position is added to
  /// get the absolute table start. For example, if Position is 8 and the stored value is 12, the
  /// table starts at 20.
  /// </summary>
  public static MAIL_ASSET GetRootAsMAIL_ASSET(ByteBuffer _bb, MAIL_ASSET obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public MAIL_ASSET __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable entry 4 is slot 0 (4 + 2 × slot), which is the slot AddBread writes.
  /// </summary>
  public long Bread { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Wood { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Iron { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long Silver { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<MAIL_ASSET> CreateMAIL_ASSET(FlatBufferBuilder builder,
      long Bread = 0,
      long Wood = 0,
      long Iron = 0,
      long Silver = 0) {
    builder.StartObject(4);
    // The fields are added from slot 3 down to 0, but the call order does not change which slot
    // each value takes.
    MAIL_ASSET.AddSilver(builder, Silver);
    MAIL_ASSET.AddIron(builder, Iron);
    MAIL_ASSET.AddWood(builder, Wood);
    MAIL_ASSET.AddBread(builder, Bread);
    return MAIL_ASSET.EndMAIL_ASSET(builder);
  }

  public static void StartMAIL_ASSET(FlatBufferBuilder builder) { builder.StartObject(4); }
  /// <summary>
  /// By default the builder skips a value equal to the default 0, so a zero amount takes no space
  /// and reads back as 0 through the property's fallback.
  /// </summary>
  public static void AddBread(FlatBufferBuilder builder, long Bread) { builder.AddLong(0, Bread, 0); }
  public static void AddWood(FlatBufferBuilder builder, long Wood) { builder.AddLong(1, Wood, 0); }
  public static void AddIron(FlatBufferBuilder builder, long Iron) { builder.AddLong(2, Iron, 0); }
  public static void AddSilver(FlatBufferBuilder builder, long Silver) { builder.AddLong(3, Silver, 0); }
  public static Offset<MAIL_ASSET> EndMAIL_ASSET(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<MAIL_ASSET>(o);
  }
};


}
