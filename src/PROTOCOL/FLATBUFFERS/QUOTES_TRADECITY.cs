/*
 * Table view that binds a buffer position but exposes no fields.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

public sealed class QUOTES_TRADECITY : Table {
  public QUOTES_TRADECITY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
};


}
