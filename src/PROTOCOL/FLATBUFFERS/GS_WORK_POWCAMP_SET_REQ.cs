/*
 * Reads and writes a FlatBuffers table whose only field is a vector of UNIT tables. The vector
 * must be built before the table is started, and Finish must run before the buffer is read back
 * with GetRoot.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_WORK_POWCAMP_SET_REQ : Table {
  public static GS_WORK_POWCAMP_SET_REQ GetRootAsGS_WORK_POWCAMP_SET_REQ(ByteBuffer _bb) { return GetRootAsGS_WORK_POWCAMP_SET_REQ(_bb, new GS_WORK_POWCAMP_SET_REQ()); }
  public static GS_WORK_POWCAMP_SET_REQ GetRootAsGS_WORK_POWCAMP_SET_REQ(ByteBuffer _bb, GS_WORK_POWCAMP_SET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_WORK_POWCAMP_SET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public UNIT GetConversionUnits(int j) { return GetConversionUnits(new UNIT(), j); }
  /// <summary>
  /// Returns null only when the vector is absent; a present vector gives element j through the
  /// 4-byte offset at j * 4.
  /// </summary>
  public UNIT GetConversionUnits(UNIT obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int ConversionUnitsLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<GS_WORK_POWCAMP_SET_REQ> CreateGS_WORK_POWCAMP_SET_REQ(FlatBufferBuilder builder,
      VectorOffset ConversionUnitsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GS_WORK_POWCAMP_SET_REQ.AddConversionUnits(builder, ConversionUnitsOffset);
    return GS_WORK_POWCAMP_SET_REQ.EndGS_WORK_POWCAMP_SET_REQ(builder);
  }

  public static void StartGS_WORK_POWCAMP_SET_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddConversionUnits(FlatBufferBuilder builder, VectorOffset ConversionUnitsOffset) { builder.AddOffset(0, ConversionUnitsOffset.Value, 0); }
  public static VectorOffset CreateConversionUnitsVector(FlatBufferBuilder builder, Offset<UNIT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// After this call the caller adds each UNIT offset in reverse order itself and closes the vector
  /// with builder.EndVector.
  /// </summary>
  public static void StartConversionUnitsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_WORK_POWCAMP_SET_REQ> EndGS_WORK_POWCAMP_SET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_WORK_POWCAMP_SET_REQ>(o);
  }
  public static void FinishGS_WORK_POWCAMP_SET_REQBuffer(FlatBufferBuilder builder, Offset<GS_WORK_POWCAMP_SET_REQ> offset) { builder.Finish(offset.Value); }
};


}
