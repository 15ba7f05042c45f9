/*
 * Reads and builds a battle log record whose six optional fields each point to a separate
 * sub-table of the LOG_BATTLE_* types. Readers start at GetRoot, and each accessor resolves its
 * field through the vtable, returning null when the field was not written. Every sub-table must be
 * finished before this object starts, because the builder cannot open this object while another is
 * open. Then use either Create or the Start/Add/End sequence, and call Finish when this table is
 * the buffer's root.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public sealed class GS_LOG_BATTLE_LOG : Table {
  public static GS_LOG_BATTLE_LOG GetRootAsGS_LOG_BATTLE_LOG(ByteBuffer _bb) { return GetRootAsGS_LOG_BATTLE_LOG(_bb, new GS_LOG_BATTLE_LOG()); }
  public static GS_LOG_BATTLE_LOG GetRootAsGS_LOG_BATTLE_LOG(ByteBuffer _bb, GS_LOG_BATTLE_LOG obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_LOG_BATTLE_LOG __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Each read allocates a fresh wrapper. The Get overload lets a caller reuse one instance across
  /// calls.
  /// </summary>
  public LOG_BATTLE_BASE Base { get { return GetBase(new LOG_BATTLE_BASE()); } }
  /// <summary>
  /// Vtable offset 4 is slot 0 (offset = 4 + 2 × slot), which matches AddBase. __indirect follows
  /// the stored relative offset to the sub-table's start.
  /// </summary>
  public LOG_BATTLE_BASE GetBase(LOG_BATTLE_BASE obj) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public LOG_BATTLE_SEA_FIRE SeaFire { get { return GetSeaFire(new LOG_BATTLE_SEA_FIRE()); } }
  public LOG_BATTLE_SEA_FIRE GetSeaFire(LOG_BATTLE_SEA_FIRE obj) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public LOG_BATTLE_SEA_HAND SeaHand { get { return GetSeaHand(new LOG_BATTLE_SEA_HAND()); } }
  public LOG_BATTLE_SEA_HAND GetSeaHand(LOG_BATTLE_SEA_HAND obj) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public LOG_BATTLE_LAND_FIRE LandFire { get { return GetLandFire(new LOG_BATTLE_LAND_FIRE()); } }
  public LOG_BATTLE_LAND_FIRE GetLandFire(LOG_BATTLE_LAND_FIRE obj) { int o = __offset(10); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public LOG_BATTLE_LAND_HAND LandHand { get { return GetLandHand(new LOG_BATTLE_LAND_HAND()); } }
  public LOG_BATTLE_LAND_HAND GetLandHand(LOG_BATTLE_LAND_HAND obj) { int o = __offset(12); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public LOG_BATTLE_RESULT Result { get { return GetResult(new LOG_BATTLE_RESULT()); } }
  /// <summary>
  /// Offset 14 is slot 5, the last of the six slots declared by StartObject(6).
  /// </summary>
  public LOG_BATTLE_RESULT GetResult(LOG_BATTLE_RESULT obj) { int o = __offset(14); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  /// <summary>
  /// Every parameter defaults to an Offset of 0, and AddOffset with a default of 0 leaves such a
  /// field out, so omitted arguments read back as null.
  /// </summary>
  public static Offset<GS_LOG_BATTLE_LOG> CreateGS_LOG_BATTLE_LOG(FlatBufferBuilder builder,
      Offset<LOG_BATTLE_BASE> BaseOffset = default(Offset<LOG_BATTLE_BASE>),
      Offset<LOG_BATTLE_SEA_FIRE> SeaFireOffset = default(Offset<LOG_BATTLE_SEA_FIRE>),
      Offset<LOG_BATTLE_SEA_HAND> SeaHandOffset = default(Offset<LOG_BATTLE_SEA_HAND>),
      Offset<LOG_BATTLE_LAND_FIRE> LandFireOffset = default(Offset<LOG_BATTLE_LAND_FIRE>),
      Offset<LOG_BATTLE_LAND_HAND> LandHandOffset = default(Offset<LOG_BATTLE_LAND_HAND>),
      Offset<LOG_BATTLE_RESULT> ResultOffset = default(Offset<LOG_BATTLE_RESULT>)) {
    builder.StartObject(6);
    // Fields are added last slot first. The slot number passed inside each Add, not the call
    // order, decides where the vtable maps the field.
    GS_LOG_BATTLE_LOG.AddResult(builder, ResultOffset);
    GS_LOG_BATTLE_LOG.AddLandHand(builder, LandHandOffset);
    GS_LOG_BATTLE_LOG.AddLandFire(builder, LandFireOffset);
    GS_LOG_BATTLE_LOG.AddSeaHand(builder, SeaHandOffset);
    GS_LOG_BATTLE_LOG.AddSeaFire(builder, SeaFireOffset);
    GS_LOG_BATTLE_LOG.AddBase(builder, BaseOffset);
    return GS_LOG_BATTLE_LOG.EndGS_LOG_BATTLE_LOG(builder);
  }

  /// <summary>
  /// Start, any Add calls and End must run in that order, with no other object or vector started in
  /// between.
  /// </summary>
  public static void StartGS_LOG_BATTLE_LOG(FlatBufferBuilder builder) { builder.StartObject(6); }
  public static void AddBase(FlatBufferBuilder builder, Offset<LOG_BATTLE_BASE> BaseOffset) { builder.AddOffset(0, BaseOffset.Value, 0); }
  public static void AddSeaFire(FlatBufferBuilder builder, Offset<LOG_BATTLE_SEA_FIRE> SeaFireOffset) { builder.AddOffset(1, SeaFireOffset.Value, 0); }
  public static void AddSeaHand(FlatBufferBuilder builder, Offset<LOG_BATTLE_SEA_HAND> SeaHandOffset) { builder.AddOffset(2, SeaHandOffset.Value, 0); }
  public static void AddLandFire(FlatBufferBuilder builder, Offset<LOG_BATTLE_LAND_FIRE> LandFireOffset) { builder.AddOffset(3, LandFireOffset.Value, 0); }
  public static void AddLandHand(FlatBufferBuilder builder, Offset<LOG_BATTLE_LAND_HAND> LandHandOffset) { builder.AddOffset(4, LandHandOffset.Value, 0); }
  public static void AddResult(FlatBufferBuilder builder, Offset<LOG_BATTLE_RESULT> ResultOffset) { builder.AddOffset(5, ResultOffset.Value, 0); }
  public static Offset<GS_LOG_BATTLE_LOG> EndGS_LOG_BATTLE_LOG(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_LOG_BATTLE_LOG>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRoot later reads back from the buffer's Position.
  /// </summary>
  public static void FinishGS_LOG_BATTLE_LOGBuffer(FlatBufferBuilder builder, Offset<GS_LOG_BATTLE_LOG> offset) { builder.Finish(offset.Value); }
};


}
