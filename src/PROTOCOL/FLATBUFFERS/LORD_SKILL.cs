namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

/// <summary>
/// __init sets only bb_pos and bb, so one instance can be reused.
/// </summary>
public sealed class LORD_SKILL : Table {
  public LORD_SKILL __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
};


}
