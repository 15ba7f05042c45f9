/*
 * Reads and writes a notification table that holds an int result and a reference to a nested ASSET
 * table with resource totals. The ASSET must be built into the same builder, and its offset
 * obtained, before Start or Create is called, because FlatBuffers cannot build one table while
 * another is open.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_USER_UNIT_CONSUME_RESOURCE_NFY : Table {
  public static GS_USER_UNIT_CONSUME_RESOURCE_NFY GetRootAsGS_USER_UNIT_CONSUME_RESOURCE_NFY(ByteBuffer _bb) { return GetRootAsGS_USER_UNIT_CONSUME_RESOURCE_NFY(_bb, new GS_USER_UNIT_CONSUME_RESOURCE_NFY()); }
  public static GS_USER_UNIT_CONSUME_RESOURCE_NFY GetRootAsGS_USER_UNIT_CONSUME_RESOURCE_NFY(ByteBuffer _bb, GS_USER_UNIT_CONSUME_RESOURCE_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_USER_UNIT_CONSUME_RESOURCE_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public ASSET AssetTotal { get { return GetAssetTotal(new ASSET()); } }
  /// <summary>
  /// The slot holds a relative offset, which __indirect follows to the nested table. A missing
  /// field returns null rather than an empty ASSET, so callers must check for null. The AssetTotal
  /// property allocates a new wrapper on each call.
  /// </summary>
  public ASSET GetAssetTotal(ASSET obj) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : (ASSET)null; }

  public static Offset<GS_USER_UNIT_CONSUME_RESOURCE_NFY> CreateGS_USER_UNIT_CONSUME_RESOURCE_NFY(FlatBufferBuilder builder,
      int Result = 0,
      Offset<ASSET> AssetTotalOffset = default(Offset<ASSET>)) {
    builder.StartObject(2);
    GS_USER_UNIT_CONSUME_RESOURCE_NFY.AddAssetTotal(builder, AssetTotalOffset);
    GS_USER_UNIT_CONSUME_RESOURCE_NFY.AddResult(builder, Result);
    return GS_USER_UNIT_CONSUME_RESOURCE_NFY.EndGS_USER_UNIT_CONSUME_RESOURCE_NFY(builder);
  }

  public static void StartGS_USER_UNIT_CONSUME_RESOURCE_NFY(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  /// <summary>
  /// A default Offset has Value 0, which equals the default, so the field is left out and the
  /// reader then returns null.
  /// </summary>
  public static void AddAssetTotal(FlatBufferBuilder builder, Offset<ASSET> AssetTotalOffset) { builder.AddOffset(1, AssetTotalOffset.Value, 0); }
  public static Offset<GS_USER_UNIT_CONSUME_RESOURCE_NFY> EndGS_USER_UNIT_CONSUME_RESOURCE_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_USER_UNIT_CONSUME_RESOURCE_NFY>(o);
  }
  public static void FinishGS_USER_UNIT_CONSUME_RESOURCE_NFYBuffer(FlatBufferBuilder builder, Offset<GS_USER_UNIT_CONSUME_RESOURCE_NFY> offset) { builder.Finish(offset.Value); }
};
}
