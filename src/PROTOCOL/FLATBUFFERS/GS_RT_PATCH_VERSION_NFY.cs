/*
 * Reads and writes a FlatBuffers table whose single field is a 64-bit Version. Writers call
 * CreateGS_RT_PATCH_VERSION_NFY, or Start, AddVersion and End, followed by Finish. Readers start
 * from GetRootAs.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_RT_PATCH_VERSION_NFY : Table {
  public static GS_RT_PATCH_VERSION_NFY GetRootAsGS_RT_PATCH_VERSION_NFY(ByteBuffer _bb) { return GetRootAsGS_RT_PATCH_VERSION_NFY(_bb, new GS_RT_PATCH_VERSION_NFY()); }
  public static GS_RT_PATCH_VERSION_NFY GetRootAsGS_RT_PATCH_VERSION_NFY(ByteBuffer _bb, GS_RT_PATCH_VERSION_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_RT_PATCH_VERSION_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  /// <summary>
  /// If the sender left Version out, the vtable entry is 0 and the getter returns 0 instead of
  /// reading the buffer.
  /// </summary>
  public long Version { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public static Offset<GS_RT_PATCH_VERSION_NFY> CreateGS_RT_PATCH_VERSION_NFY(FlatBufferBuilder builder,
      long Version = 0) {
    builder.StartObject(1);
    AddVersion(builder, Version);
    return EndGS_RT_PATCH_VERSION_NFY(builder);
  }

  public static void StartGS_RT_PATCH_VERSION_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// The slot index 0 must stay in step with the reader's __offset(4). Passing 0 matches the
  /// default, so nothing is stored for it.
  /// </summary>
  public static void AddVersion(FlatBufferBuilder builder, long Version) { builder.AddLong(0, Version, 0); }
  public static Offset<GS_RT_PATCH_VERSION_NFY> EndGS_RT_PATCH_VERSION_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_RT_PATCH_VERSION_NFY>(o);
  }
  public static void FinishGS_RT_PATCH_VERSION_NFYBuffer(FlatBufferBuilder builder, Offset<GS_RT_PATCH_VERSION_NFY> offset) { builder.Finish(offset.Value); }
};

}
