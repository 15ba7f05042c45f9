/*
 * Reads and writes a two-field FlatBuffers table holding two shorts, in slots 0 and 1 at vtable
 * offsets 4 and 6. Write it with CreateSESSION, or with StartSESSION, both Add calls and
 * EndSESSION. Read it with GetRootAsSESSION.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class SESSION : Table {
  public static SESSION GetRootAsSESSION(ByteBuffer _bb) { return GetRootAsSESSION(_bb, new SESSION()); }
  public static SESSION GetRootAsSESSION(ByteBuffer _bb, SESSION obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SESSION __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public short SessionMax { get { int o = __offset(4); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// Returns 0 both when the field was absent and when 0 was passed, since the Add methods skip a
  /// zero value.
  /// </summary>
  public short WaitAcceptMax { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  public static Offset<SESSION> CreateSESSION(FlatBufferBuilder builder,
      short SessionMax = 0,
      short WaitAcceptMax = 0) {
    // Both fields are shorts of equal size, so the order of the two Add calls has no effect on
    // layout.
    builder.StartObject(2);
    SESSION.AddWaitAcceptMax(builder, WaitAcceptMax);
    SESSION.AddSessionMax(builder, SessionMax);
    return SESSION.EndSESSION(builder);
  }

  public static void StartSESSION(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddSessionMax(FlatBufferBuilder builder, short SessionMax) { builder.AddShort(0, SessionMax, 0); }
  public static void AddWaitAcceptMax(FlatBufferBuilder builder, short WaitAcceptMax) { builder.AddShort(1, WaitAcceptMax, 0); }
  public static Offset<SESSION> EndSESSION(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SESSION>(o);
  }
};


}
