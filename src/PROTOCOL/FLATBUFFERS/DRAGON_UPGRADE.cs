/*
 * Reads and writes a FlatBuffers table for a dragon upgrade: DragonID (long), and UpgradeKind and
 * UpgradeLevel (ints). GetRootAsDRAGON_UPGRADE reads a root table. CreateDRAGON_UPGRADE, or
 * StartDRAGON_UPGRADE, the Add methods and EndDRAGON_UPGRADE, build one on a FlatBufferBuilder.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class DRAGON_UPGRADE : Table {
  public static DRAGON_UPGRADE GetRootAsDRAGON_UPGRADE(ByteBuffer _bb) { return GetRootAsDRAGON_UPGRADE(_bb, new DRAGON_UPGRADE()); }
  public static DRAGON_UPGRADE GetRootAsDRAGON_UPGRADE(ByteBuffer _bb, DRAGON_UPGRADE obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public DRAGON_UPGRADE __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long DragonID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int UpgradeKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int UpgradeLevel { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<DRAGON_UPGRADE> CreateDRAGON_UPGRADE(FlatBufferBuilder builder,
      long DragonID = 0,
      int UpgradeKind = 0,
      int UpgradeLevel = 0) {
    builder.StartObject(3);
    // The long is added first and the ints after. UpgradeLevel goes in before UpgradeKind even
    // though its slot is 2, because each Add names its slot explicitly.
    DRAGON_UPGRADE.AddDragonID(builder, DragonID);
    DRAGON_UPGRADE.AddUpgradeLevel(builder, UpgradeLevel);
    DRAGON_UPGRADE.AddUpgradeKind(builder, UpgradeKind);
    return DRAGON_UPGRADE.EndDRAGON_UPGRADE(builder);
  }

  public static void StartDRAGON_UPGRADE(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddDragonID(FlatBufferBuilder builder, long DragonID) { builder.AddLong(0, DragonID, 0); }
  public static void AddUpgradeKind(FlatBufferBuilder builder, int UpgradeKind) { builder.AddInt(1, UpgradeKind, 0); }
  public static void AddUpgradeLevel(FlatBufferBuilder builder, int UpgradeLevel) { builder.AddInt(2, UpgradeLevel, 0); }
  /// <summary>
  /// EndObject writes the vtable for the fields added since StartObject and returns the table's
  /// offset, which a parent table or Finish then takes.
  /// </summary>
  public static Offset<DRAGON_UPGRADE> EndDRAGON_UPGRADE(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<DRAGON_UPGRADE>(o);
  }
};


}
