/*
 * Table view that only binds a buffer position and exposes no fields.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

public sealed class RAIDMONSTER_CONTRIBUTION_CLIENT : Table {
  public RAIDMONSTER_CONTRIBUTION_CLIENT __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
};


}
