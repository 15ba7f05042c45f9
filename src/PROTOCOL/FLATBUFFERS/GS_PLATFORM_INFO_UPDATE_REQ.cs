namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_PLATFORM_INFO_UPDATE_REQ : Table {
  public static GS_PLATFORM_INFO_UPDATE_REQ GetRootAsGS_PLATFORM_INFO_UPDATE_REQ(ByteBuffer _bb) { return GetRootAsGS_PLATFORM_INFO_UPDATE_REQ(_bb, new GS_PLATFORM_INFO_UPDATE_REQ()); }
  public static GS_PLATFORM_INFO_UPDATE_REQ GetRootAsGS_PLATFORM_INFO_UPDATE_REQ(ByteBuffer _bb, GS_PLATFORM_INFO_UPDATE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_PLATFORM_INFO_UPDATE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public byte GetPlatformID(int j) { int o = __offset(4); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int PlatformIDLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetPlatformIDBytes() { return __vector_as_span(4); }
#else
  public ArraySegment<byte>? GetPlatformIDBytes() { return __vector_as_arraysegment(4); }
#endif

  public static Offset<GS_PLATFORM_INFO_UPDATE_REQ> CreateGS_PLATFORM_INFO_UPDATE_REQ(FlatBufferBuilder builder,
      VectorOffset PlatformIDOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GS_PLATFORM_INFO_UPDATE_REQ.AddPlatformID(builder, PlatformIDOffset);
    return GS_PLATFORM_INFO_UPDATE_REQ.EndGS_PLATFORM_INFO_UPDATE_REQ(builder);
  }

  public static void StartGS_PLATFORM_INFO_UPDATE_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddPlatformID(FlatBufferBuilder builder, VectorOffset PlatformIDOffset) { builder.AddOffset(0, PlatformIDOffset.Value, 0); }
  public static VectorOffset CreatePlatformIDVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartPlatformIDVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static Offset<GS_PLATFORM_INFO_UPDATE_REQ> EndGS_PLATFORM_INFO_UPDATE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_PLATFORM_INFO_UPDATE_REQ>(o);
  }
  public static void FinishGS_PLATFORM_INFO_UPDATE_REQBuffer(FlatBufferBuilder builder, Offset<GS_PLATFORM_INFO_UPDATE_REQ> offset) { builder.Finish(offset.Value); }
};


}
