/*
 * Table view with no field accessors; __init merely points it at a buffer position.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

public sealed class VECTOR2 : Table {
  public VECTOR2 __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
};


}
