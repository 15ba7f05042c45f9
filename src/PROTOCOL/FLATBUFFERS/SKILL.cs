/*
 * Table view that binds a buffer position but exposes no fields.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

/// <summary>
/// Table view that binds a buffer position but exposes no fields.
/// </summary>
public sealed class SKILL : Table {
  public SKILL __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
};


}
