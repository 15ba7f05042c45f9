/*
 * Request table holding one int, the monster kind. It is built with Create, or with the sequence
 * Start, AddMonsterKind, End, and closed with Finish; the receiver reads it back with GetRootAs
 * and MonsterKind.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_RAIDMONSTER_CONTRIBUTION_GET_REQ : Table {
  public GS_RAIDMONSTER_CONTRIBUTION_GET_REQ() {}
  public static GS_RAIDMONSTER_CONTRIBUTION_GET_REQ GetRootAsGS_RAIDMONSTER_CONTRIBUTION_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_RAIDMONSTER_CONTRIBUTION_GET_REQ(_bb, new GS_RAIDMONSTER_CONTRIBUTION_GET_REQ()); }
  public static GS_RAIDMONSTER_CONTRIBUTION_GET_REQ GetRootAsGS_RAIDMONSTER_CONTRIBUTION_GET_REQ(ByteBuffer _bb, GS_RAIDMONSTER_CONTRIBUTION_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_RAIDMONSTER_CONTRIBUTION_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// The field sits at vtable position 4, field index 0. A kind of 0 is not written and reads back
  /// as 0, so a 0 cannot be told apart from an omitted kind.
  /// </summary>
  public int MonsterKind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_RAIDMONSTER_CONTRIBUTION_GET_REQ> CreateGS_RAIDMONSTER_CONTRIBUTION_GET_REQ(FlatBufferBuilder builder,
      int MonsterKind = 0) {
    // One field slot is reserved. End must follow the Add call before another table is started on
    // this builder.
    builder.StartObject(1);
    GS_RAIDMONSTER_CONTRIBUTION_GET_REQ.AddMonsterKind(builder, MonsterKind);
    return GS_RAIDMONSTER_CONTRIBUTION_GET_REQ.EndGS_RAIDMONSTER_CONTRIBUTION_GET_REQ(builder);
  }

  public static void StartGS_RAIDMONSTER_CONTRIBUTION_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddMonsterKind(FlatBufferBuilder builder, int MonsterKind) { builder.AddInt(0, MonsterKind, 0); }
  public static Offset<GS_RAIDMONSTER_CONTRIBUTION_GET_REQ> EndGS_RAIDMONSTER_CONTRIBUTION_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_RAIDMONSTER_CONTRIBUTION_GET_REQ>(o);
  }
  public static void FinishGS_RAIDMONSTER_CONTRIBUTION_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_RAIDMONSTER_CONTRIBUTION_GET_REQ> offset) { builder.Finish(offset.Value); }
};

}
