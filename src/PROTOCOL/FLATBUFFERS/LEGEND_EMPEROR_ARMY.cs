/*
 * Table view that binds a buffer position but exposes no fields.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

public sealed class LEGEND_EMPEROR_ARMY : Table {
  public LEGEND_EMPEROR_ARMY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
};


}
