/*
 * Carries two int fields, Statkind and Ownerkind, in a FlatBuffers table. Decoding reads them from
 * a received buffer, with 0 for absent fields. Encoding uses Create, or the Start/Add/End
 * sequence, followed by Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_BUFF_DELETE_NFY : Table {
  public static GS_BUFF_DELETE_NFY GetRootAsGS_BUFF_DELETE_NFY(ByteBuffer _bb) { return GetRootAsGS_BUFF_DELETE_NFY(_bb, new GS_BUFF_DELETE_NFY()); }
  public static GS_BUFF_DELETE_NFY GetRootAsGS_BUFF_DELETE_NFY(ByteBuffer _bb, GS_BUFF_DELETE_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_BUFF_DELETE_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Statkind { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int Ownerkind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_BUFF_DELETE_NFY> CreateGS_BUFF_DELETE_NFY(FlatBufferBuilder builder,
      int statkind = 0,
      int ownerkind = 0) {
    builder.StartObject(2);
    // Ownerkind (slot 1) is added before Statkind (slot 0). Both fields are the same size, so the
    // order does not change what readers see; each value is found through its slot.
    GS_BUFF_DELETE_NFY.AddOwnerkind(builder, ownerkind);
    GS_BUFF_DELETE_NFY.AddStatkind(builder, statkind);
    return GS_BUFF_DELETE_NFY.EndGS_BUFF_DELETE_NFY(builder);
  }

  public static void StartGS_BUFF_DELETE_NFY(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// A 0 argument equals the default and is not written. The vtable entry stays 0, and Statkind
  /// reads back as 0.
  /// </summary>
  public static void AddStatkind(FlatBufferBuilder builder, int statkind) { builder.AddInt(0, statkind, 0); }
  public static void AddOwnerkind(FlatBufferBuilder builder, int ownerkind) { builder.AddInt(1, ownerkind, 0); }
  public static Offset<GS_BUFF_DELETE_NFY> EndGS_BUFF_DELETE_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_BUFF_DELETE_NFY>(o);
  }
  public static void FinishGS_BUFF_DELETE_NFYBuffer(FlatBufferBuilder builder, Offset<GS_BUFF_DELETE_NFY> offset) { builder.Finish(offset.Value); }
};


}
