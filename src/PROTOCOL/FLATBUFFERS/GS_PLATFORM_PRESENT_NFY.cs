/*
 * Reads and writes a FlatBuffers table whose only field is a vector of PLATFORM_REWARD tables. A
 * receiver wraps the incoming ByteBuffer with GetRootAsGS_PLATFORM_PRESENT_NFY and indexes the
 * vector. A sender first builds each PLATFORM_REWARD and packs their offsets with
 * CreatePlatformRewardsVector. It then calls CreateGS_PLATFORM_PRESENT_NFY, or Start,
 * AddPlatformRewards and End, and finally FinishGS_PLATFORM_PRESENT_NFYBuffer.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_PLATFORM_PRESENT_NFY : Table {
  public static GS_PLATFORM_PRESENT_NFY GetRootAsGS_PLATFORM_PRESENT_NFY(ByteBuffer _bb) { return GetRootAsGS_PLATFORM_PRESENT_NFY(_bb, new GS_PLATFORM_PRESENT_NFY()); }
  public static GS_PLATFORM_PRESENT_NFY GetRootAsGS_PLATFORM_PRESENT_NFY(ByteBuffer _bb, GS_PLATFORM_PRESENT_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_PLATFORM_PRESENT_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public PLATFORM_REWARD GetPlatformRewards(int j) { return GetPlatformRewards(new PLATFORM_REWARD(), j); }
  /// <summary>
  /// Returns null when the vector field is absent. Each element is a 4-byte offset, so element j
  /// lies j * 4 bytes past the vector start, and __indirect follows it to the child table. Keep j
  /// below PlatformRewardsLength. The passed obj is re-pointed and returned, which avoids a new
  /// allocation per element.
  /// </summary>
  public PLATFORM_REWARD GetPlatformRewards(PLATFORM_REWARD obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int PlatformRewardsLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<GS_PLATFORM_PRESENT_NFY> CreateGS_PLATFORM_PRESENT_NFY(FlatBufferBuilder builder,
      VectorOffset PlatformRewardsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GS_PLATFORM_PRESENT_NFY.AddPlatformRewards(builder, PlatformRewardsOffset);
    return GS_PLATFORM_PRESENT_NFY.EndGS_PLATFORM_PRESENT_NFY(builder);
  }

  public static void StartGS_PLATFORM_PRESENT_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddPlatformRewards(FlatBufferBuilder builder, VectorOffset PlatformRewardsOffset) { builder.AddOffset(0, PlatformRewardsOffset.Value, 0); }
  /// <summary>
  /// The builder writes from the end of its buffer backwards, so adding data last to first leaves
  /// data[0] first for readers.
  /// </summary>
  public static VectorOffset CreatePlatformRewardsVector(FlatBufferBuilder builder, Offset<PLATFORM_REWARD>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartPlatformRewardsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_PLATFORM_PRESENT_NFY> EndGS_PLATFORM_PRESENT_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_PLATFORM_PRESENT_NFY>(o);
  }
  public static void FinishGS_PLATFORM_PRESENT_NFYBuffer(FlatBufferBuilder builder, Offset<GS_PLATFORM_PRESENT_NFY> offset) { builder.Finish(offset.Value); }
};


}
