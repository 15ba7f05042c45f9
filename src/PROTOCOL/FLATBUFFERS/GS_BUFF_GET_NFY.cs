/*
 * Carries a vector of BUFF tables. Each BUFF is built first and their offsets are packed with
 * CreateBuffsVector. That VectorOffset goes into the table through Create, or through Start,
 * AddBuffs and End, with Finish setting the table as the buffer root. On the read side,
 * BuffsLength gives the count and GetBuffs(j) positions a BUFF view on element j.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_BUFF_GET_NFY : Table {
  public static GS_BUFF_GET_NFY GetRootAsGS_BUFF_GET_NFY(ByteBuffer _bb) { return GetRootAsGS_BUFF_GET_NFY(_bb, new GS_BUFF_GET_NFY()); }
  public static GS_BUFF_GET_NFY GetRootAsGS_BUFF_GET_NFY(ByteBuffer _bb, GS_BUFF_GET_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_BUFF_GET_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public BUFF GetBuffs(int j) { return GetBuffs(new BUFF(), j); }
  /// <summary>
  /// Passing an existing BUFF reuses it, so a loop over j can avoid one allocation per element. The
  /// view then points at element j until it is reused.
  /// </summary>
  public BUFF GetBuffs(BUFF obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int BuffsLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<GS_BUFF_GET_NFY> CreateGS_BUFF_GET_NFY(FlatBufferBuilder builder,
      VectorOffset BuffsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GS_BUFF_GET_NFY.AddBuffs(builder, BuffsOffset);
    return GS_BUFF_GET_NFY.EndGS_BUFF_GET_NFY(builder);
  }

  public static void StartGS_BUFF_GET_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddBuffs(FlatBufferBuilder builder, VectorOffset BuffsOffset) { builder.AddOffset(0, BuffsOffset.Value, 0); }
  /// <summary>
  /// StartVector(4, n, 4) reserves n four-byte offsets aligned to 4. Offsets are added last to
  /// first so that data[0] becomes element 0.
  /// </summary>
  public static VectorOffset CreateBuffsVector(FlatBufferBuilder builder, Offset<BUFF>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// Leaves the vector open. The caller adds numElems offsets in reverse and calls EndVector on the
  /// builder before starting this table.
  /// </summary>
  public static void StartBuffsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_BUFF_GET_NFY> EndGS_BUFF_GET_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_BUFF_GET_NFY>(o);
  }
  public static void FinishGS_BUFF_GET_NFYBuffer(FlatBufferBuilder builder, Offset<GS_BUFF_GET_NFY> offset) { builder.Finish(offset.Value); }
};


}
