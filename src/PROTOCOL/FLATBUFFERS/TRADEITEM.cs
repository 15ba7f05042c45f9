/*
 * Table view with no field readers; __init only sets its buffer and start position.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

public sealed class TRADEITEM : Table {
  public TRADEITEM __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
};


}
