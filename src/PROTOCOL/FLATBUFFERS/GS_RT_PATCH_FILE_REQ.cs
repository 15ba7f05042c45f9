/*
 * Reads and writes a one-field FlatBuffers table holding a 64-bit Version. Build it with Start,
 * AddVersion, End and Finish, or with CreateGS_RT_PATCH_FILE_REQ in place of the first three.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_RT_PATCH_FILE_REQ : Table {
  public static GS_RT_PATCH_FILE_REQ GetRootAsGS_RT_PATCH_FILE_REQ(ByteBuffer _bb) { return GetRootAsGS_RT_PATCH_FILE_REQ(_bb, new GS_RT_PATCH_FILE_REQ()); }
  public static GS_RT_PATCH_FILE_REQ GetRootAsGS_RT_PATCH_FILE_REQ(ByteBuffer _bb, GS_RT_PATCH_FILE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_RT_PATCH_FILE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  /// <summary>
  /// Falls back to 0 when the vtable has no entry for slot 0, so an absent Version and an explicit
  /// 0 look the same.
  /// </summary>
  public long Version { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public static Offset<GS_RT_PATCH_FILE_REQ> CreateGS_RT_PATCH_FILE_REQ(FlatBufferBuilder builder,
      long Version = 0) {
    builder.StartObject(1);
    AddVersion(builder, Version);
    return EndGS_RT_PATCH_FILE_REQ(builder);
  }

  public static void StartGS_RT_PATCH_FILE_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// Writes to slot 0, the slot that __offset(4) reads back. A Version of 0 equals the default and
  /// is normally omitted.
  /// </summary>
  public static void AddVersion(FlatBufferBuilder builder, long Version) { builder.AddLong(0, Version, 0); }
  public static Offset<GS_RT_PATCH_FILE_REQ> EndGS_RT_PATCH_FILE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_RT_PATCH_FILE_REQ>(o);
  }
  public static void FinishGS_RT_PATCH_FILE_REQBuffer(FlatBufferBuilder builder, Offset<GS_RT_PATCH_FILE_REQ> offset) { builder.Finish(offset.Value); }
};

}
