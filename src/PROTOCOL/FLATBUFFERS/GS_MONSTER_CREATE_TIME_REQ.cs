/*
 * Defines a message table with no fields, so a buffer of this type carries no data of its own.
 * Writers call StartGS_MONSTER_CREATE_TIME_REQ, then EndGS_MONSTER_CREATE_TIME_REQ, then the
 * Finish method; readers go through GetRootAs.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
public sealed class GS_MONSTER_CREATE_TIME_REQ : Table {
  public static GS_MONSTER_CREATE_TIME_REQ GetRootAsGS_MONSTER_CREATE_TIME_REQ(ByteBuffer _bb) { return GetRootAsGS_MONSTER_CREATE_TIME_REQ(_bb, new GS_MONSTER_CREATE_TIME_REQ()); }
  /// <summary>
  /// The four bytes at the buffer's current Position hold the root table's offset relative to that
  /// Position, so adding Position gives the absolute start that __init stores.
  /// </summary>
  public static GS_MONSTER_CREATE_TIME_REQ GetRootAsGS_MONSTER_CREATE_TIME_REQ(ByteBuffer _bb, GS_MONSTER_CREATE_TIME_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MONSTER_CREATE_TIME_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public static void StartGS_MONSTER_CREATE_TIME_REQ(FlatBufferBuilder builder) { builder.StartObject(0); }
  public static Offset<GS_MONSTER_CREATE_TIME_REQ> EndGS_MONSTER_CREATE_TIME_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MONSTER_CREATE_TIME_REQ>(o);
  }
  /// <summary>
  /// Finish writes that root offset, which is what lets GetRootAs locate the table later.
  /// </summary>
  public static void FinishGS_MONSTER_CREATE_TIME_REQBuffer(FlatBufferBuilder builder, Offset<GS_MONSTER_CREATE_TIME_REQ> offset) { builder.Finish(offset.Value); }
};


}
