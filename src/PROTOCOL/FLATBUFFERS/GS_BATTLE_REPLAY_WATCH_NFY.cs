/*
 * Defines a table with zero fields, so a built message carries nothing beyond its root offset and
 * an empty vtable. To build one, call Start, then End, then Finish. GetRoot only locates the
 * table.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public sealed class GS_BATTLE_REPLAY_WATCH_NFY : Table {
  public static GS_BATTLE_REPLAY_WATCH_NFY GetRootAsGS_BATTLE_REPLAY_WATCH_NFY(ByteBuffer _bb) { return GetRootAsGS_BATTLE_REPLAY_WATCH_NFY(_bb, new GS_BATTLE_REPLAY_WATCH_NFY()); }
  /// <summary>
  /// Reads the 32-bit root offset stored at the buffer's current Position and adds Position to it.
  /// For example, Position 0 holding 8 puts the table at byte 8.
  /// </summary>
  public static GS_BATTLE_REPLAY_WATCH_NFY GetRootAsGS_BATTLE_REPLAY_WATCH_NFY(ByteBuffer _bb, GS_BATTLE_REPLAY_WATCH_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_BATTLE_REPLAY_WATCH_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }


  public static void StartGS_BATTLE_REPLAY_WATCH_NFY(FlatBufferBuilder builder) { builder.StartObject(0); }
  public static Offset<GS_BATTLE_REPLAY_WATCH_NFY> EndGS_BATTLE_REPLAY_WATCH_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_BATTLE_REPLAY_WATCH_NFY>(o);
  }
  public static void FinishGS_BATTLE_REPLAY_WATCH_NFYBuffer(FlatBufferBuilder builder, Offset<GS_BATTLE_REPLAY_WATCH_NFY> offset) { builder.Finish(offset.Value); }
};


}
