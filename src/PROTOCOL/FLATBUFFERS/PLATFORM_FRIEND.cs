/*
 * Table view that binds a buffer position but exposes no fields.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

public sealed class PLATFORM_FRIEND : Table {
  public PLATFORM_FRIEND __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
};


}
