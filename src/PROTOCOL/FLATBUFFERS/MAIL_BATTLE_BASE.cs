namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

/// <summary>
/// Table view that binds a buffer position but exposes no fields.
/// </summary>
public sealed class MAIL_BATTLE_BASE : Table {
  public MAIL_BATTLE_BASE __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
};


}
