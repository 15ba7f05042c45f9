/*
 * Reads and writes a FlatBuffers reply table with an int Result in slot 0 and a vector of
 * LEGEND_EMPEROR_ARMY tables in slot 1. The army tables are built first and collected with
 * CreateArmyVector. The resulting vector offset goes to CreateGS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK,
 * and FinishGS_LEGEND_EMPEROR_ARMY_INFO_GET_ACKBuffer then writes the root. Readers walk the list
 * with ArmyLength and GetArmy.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK : Table {
  public static GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK GetRootAsGS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK(ByteBuffer _bb) { return GetRootAsGS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK(_bb, new GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK()); }
  public static GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK GetRootAsGS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK(ByteBuffer _bb, GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public LEGEND_EMPEROR_ARMY GetArmy(int j) { return GetArmy(new LEGEND_EMPEROR_ARMY(), j); }
  /// <summary>
  /// Each vector entry is a 4-byte relative offset, so entry j is at the data start + 4j and
  /// __indirect resolves it. With no Army slot this returns null. j must be below ArmyLength.
  /// </summary>
  public LEGEND_EMPEROR_ARMY GetArmy(LEGEND_EMPEROR_ARMY obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int ArmyLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK> CreateGS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK(FlatBufferBuilder builder,
      int Result = 0,
      VectorOffset ArmyOffset = default(VectorOffset)) {
    // Army is added before Result. Both are 4 bytes, so the order has no effect on padding or on
    // where readers find them.
    builder.StartObject(2);
    GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK.AddArmy(builder, ArmyOffset);
    GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK.AddResult(builder, Result);
    return GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK.EndGS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK(builder);
  }

  public static void StartGS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddArmy(FlatBufferBuilder builder, VectorOffset ArmyOffset) { builder.AddOffset(1, ArmyOffset.Value, 0); }
  /// <summary>
  /// Offsets are pushed from last to first because the builder writes backward. An empty array
  /// gives a zero-length vector, which ArmyLength reports as 0, just as for an absent field.
  /// </summary>
  public static VectorOffset CreateArmyVector(FlatBufferBuilder builder, Offset<LEGEND_EMPEROR_ARMY>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartArmyVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK> EndGS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK>(o);
  }
  public static void FinishGS_LEGEND_EMPEROR_ARMY_INFO_GET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_LEGEND_EMPEROR_ARMY_INFO_GET_ACK> offset) { builder.Finish(offset.Value); }
};

}
