/*
 * Binds a table view to a ByteBuffer position; declares no field readers.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

public sealed class BUILD : Table {
  public BUILD __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
};


}
