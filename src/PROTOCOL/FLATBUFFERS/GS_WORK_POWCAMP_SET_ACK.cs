/*
 * Reads and writes a FlatBuffers table with an int result and a vector of UNIT tables. GetRoot
 * binds an instance to the buffer, and getters return 0, null or length 0 for absent fields.
 * Writers build the UNIT vector first, then create the table and call Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_WORK_POWCAMP_SET_ACK : Table {
  public static GS_WORK_POWCAMP_SET_ACK GetRootAsGS_WORK_POWCAMP_SET_ACK(ByteBuffer _bb) { return GetRootAsGS_WORK_POWCAMP_SET_ACK(_bb, new GS_WORK_POWCAMP_SET_ACK()); }
  public static GS_WORK_POWCAMP_SET_ACK GetRootAsGS_WORK_POWCAMP_SET_ACK(ByteBuffer _bb, GS_WORK_POWCAMP_SET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_WORK_POWCAMP_SET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public UNIT GetConversionUnits(int j) { return GetConversionUnits(new UNIT(), j); }
  /// <summary>
  /// Slot 1 sits at vtable offset 6, and element j is reached through a 4-byte offset at j * 4; j
  /// must stay below ConversionUnitsLength.
  /// </summary>
  public UNIT GetConversionUnits(UNIT obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int ConversionUnitsLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<GS_WORK_POWCAMP_SET_ACK> CreateGS_WORK_POWCAMP_SET_ACK(FlatBufferBuilder builder,
      int Result = 0,
      VectorOffset ConversionUnitsOffset = default(VectorOffset)) {
    // The vector offset is added before the int only to reduce alignment padding; slot numbers,
    // not call order, decide which getter reads each value.
    builder.StartObject(2);
    GS_WORK_POWCAMP_SET_ACK.AddConversionUnits(builder, ConversionUnitsOffset);
    GS_WORK_POWCAMP_SET_ACK.AddResult(builder, Result);
    return GS_WORK_POWCAMP_SET_ACK.EndGS_WORK_POWCAMP_SET_ACK(builder);
  }

  public static void StartGS_WORK_POWCAMP_SET_ACK(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddConversionUnits(FlatBufferBuilder builder, VectorOffset ConversionUnitsOffset) { builder.AddOffset(1, ConversionUnitsOffset.Value, 0); }
  /// <summary>
  /// Adding from the last element to the first keeps data[0] at index 0, because the builder fills
  /// its buffer from the end.
  /// </summary>
  public static VectorOffset CreateConversionUnitsVector(FlatBufferBuilder builder, Offset<UNIT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartConversionUnitsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_WORK_POWCAMP_SET_ACK> EndGS_WORK_POWCAMP_SET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_WORK_POWCAMP_SET_ACK>(o);
  }
  public static void FinishGS_WORK_POWCAMP_SET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_WORK_POWCAMP_SET_ACK> offset) { builder.Finish(offset.Value); }
};


}
