/*
 * Reads and writes a one-field table holding a signed byte named Type. Readers wrap a finished
 * buffer with GetRootAsGS_RELOGIN_QA_TEST_NFY and read Type. Writers call
 * CreateGS_RELOGIN_QA_TEST_NFY, or StartGS_RELOGIN_QA_TEST_NFY, AddType and
 * EndGS_RELOGIN_QA_TEST_NFY in that order, then pass the offset to
 * FinishGS_RELOGIN_QA_TEST_NFYBuffer so the root offset is written.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class GS_RELOGIN_QA_TEST_NFY : Table {
  public static GS_RELOGIN_QA_TEST_NFY GetRootAsGS_RELOGIN_QA_TEST_NFY(ByteBuffer _bb) { return GetRootAsGS_RELOGIN_QA_TEST_NFY(_bb, new GS_RELOGIN_QA_TEST_NFY()); }
  /// <summary>
  /// The int at the buffer's current Position is a relative offset to the root table, and adding
  /// Position gives its absolute index. A supplied obj is reinitialised and returned instead of
  /// allocating a new one.
  /// </summary>
  public static GS_RELOGIN_QA_TEST_NFY GetRootAsGS_RELOGIN_QA_TEST_NFY(ByteBuffer _bb, GS_RELOGIN_QA_TEST_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_RELOGIN_QA_TEST_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slot 0 sits at vtable offset 4. If that slot is missing, __offset returns 0 and the property
  /// yields 0.
  /// </summary>
  public sbyte Type { get { int o = __offset(4); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }

  public static Offset<GS_RELOGIN_QA_TEST_NFY> CreateGS_RELOGIN_QA_TEST_NFY(FlatBufferBuilder builder,
      sbyte Type = 0) {
    builder.StartObject(1);
    GS_RELOGIN_QA_TEST_NFY.AddType(builder, Type);
    return GS_RELOGIN_QA_TEST_NFY.EndGS_RELOGIN_QA_TEST_NFY(builder);
  }

  public static void StartGS_RELOGIN_QA_TEST_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// A Type of 0 equals the default, so the builder writes nothing and readers still get 0.
  /// </summary>
  public static void AddType(FlatBufferBuilder builder, sbyte Type) { builder.AddSbyte(0, Type, 0); }
  public static Offset<GS_RELOGIN_QA_TEST_NFY> EndGS_RELOGIN_QA_TEST_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_RELOGIN_QA_TEST_NFY>(o);
  }
  public static void FinishGS_RELOGIN_QA_TEST_NFYBuffer(FlatBufferBuilder builder, Offset<GS_RELOGIN_QA_TEST_NFY> offset) { builder.Finish(offset.Value); }
};


}
