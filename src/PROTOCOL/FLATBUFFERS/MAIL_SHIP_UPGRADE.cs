/*
 * Encodes one upgrade as a two-slot table: an int kind in slot 0 and a byte level in slot 1.
 * Either field reads as 0 when absent. MAIL_SHIP lists these tables in its Upgrades vector, so
 * each one must be ended before that vector is built.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class MAIL_SHIP_UPGRADE : Table {
  public static MAIL_SHIP_UPGRADE GetRootAsMAIL_SHIP_UPGRADE(ByteBuffer _bb) { return GetRootAsMAIL_SHIP_UPGRADE(_bb, new MAIL_SHIP_UPGRADE()); }
  public static MAIL_SHIP_UPGRADE GetRootAsMAIL_SHIP_UPGRADE(ByteBuffer _bb, MAIL_SHIP_UPGRADE obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public MAIL_SHIP_UPGRADE __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Kind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Level is read from vtable entry 6 (slot 1) as a single byte, so it holds 0 to 255.
  /// </summary>
  public byte Level { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }

  public static Offset<MAIL_SHIP_UPGRADE> CreateMAIL_SHIP_UPGRADE(FlatBufferBuilder builder,
      int Kind = 0,
      byte Level = 0) {
    builder.StartObject(2);
    // Kind is four bytes and is added before the one-byte Level, so no padding is needed between
    // them.
    MAIL_SHIP_UPGRADE.AddKind(builder, Kind);
    MAIL_SHIP_UPGRADE.AddLevel(builder, Level);
    return MAIL_SHIP_UPGRADE.EndMAIL_SHIP_UPGRADE(builder);
  }

  /// <summary>
  /// For step-by-step building, call this, then AddKind and AddLevel in any order, then
  /// EndMAIL_UPGRADE, with nothing else opened in between.
  /// </summary>
  public static void StartMAIL_SHIP_UPGRADE(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddKind(FlatBufferBuilder builder, int Kind) { builder.AddInt(0, Kind, 0); }
  public static void AddLevel(FlatBufferBuilder builder, byte Level) { builder.AddByte(1, Level, 0); }
  public static Offset<MAIL_SHIP_UPGRADE> EndMAIL_SHIP_UPGRADE(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<MAIL_SHIP_UPGRADE>(o);
  }
};


}
