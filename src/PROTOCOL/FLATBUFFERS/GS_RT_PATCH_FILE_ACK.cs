/*
 * Reads and writes a FlatBuffers table with a 64-bit Version, an int Size and a byte vector
 * PatchData. The byte vector is built first, either with CreatePatchDataVector or with
 * StartPatchDataVector, AddByte calls and EndVector. The table comes next, through
 * CreateGS_RT_PATCH_FILE_ACK or Start, the Add calls and End, and Finish comes last. Readers place
 * the table with GetRootAs and get 0 or null for any field not present.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_RT_PATCH_FILE_ACK : Table {
  public static GS_RT_PATCH_FILE_ACK GetRootAsGS_RT_PATCH_FILE_ACK(ByteBuffer _bb) { return GetRootAsGS_RT_PATCH_FILE_ACK(_bb, new GS_RT_PATCH_FILE_ACK()); }
  public static GS_RT_PATCH_FILE_ACK GetRootAsGS_RT_PATCH_FILE_ACK(ByteBuffer _bb, GS_RT_PATCH_FILE_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_RT_PATCH_FILE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  public long Version { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int Size { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Elements are one byte each, so index j lies exactly j bytes past the vector start. An absent
  /// field reads as 0.
  /// </summary>
  public byte GetPatchData(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int PatchDataLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns null when PatchData is absent; otherwise it returns a segment of the buffer spanning
  /// the vector's bytes.
  /// </summary>
  public System.Nullable<System.ArraySegment<byte>> GetPatchDataBytes() { return __vector_as_arraysegment(8); }
  public static Offset<GS_RT_PATCH_FILE_ACK> CreateGS_RT_PATCH_FILE_ACK(FlatBufferBuilder builder,
      long Version = 0,
      int Size = 0,
      VectorOffset PatchDataOffset = default(VectorOffset)) {
    // Fields go in largest first, with the 8-byte Version ahead of the two 4-byte values, which
    // limits alignment padding. The slot number in each Add call, not the call order, decides
    // where readers find the field.
    builder.StartObject(3);
    AddVersion(builder, Version);
    AddPatchData(builder, PatchDataOffset);
    AddSize(builder, Size);
    return EndGS_RT_PATCH_FILE_ACK(builder);
  }

  public static void StartGS_RT_PATCH_FILE_ACK(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddVersion(FlatBufferBuilder builder, long Version) { builder.AddLong(0, Version, 0); }
  public static void AddSize(FlatBufferBuilder builder, int Size) { builder.AddInt(1, Size, 0); }
  public static void AddPatchData(FlatBufferBuilder builder, VectorOffset PatchDataOffset) { builder.AddOffset(2, PatchDataOffset.Value, 0); }
  /// <summary>
  /// Bytes are added from last to first because the builder grows downward, which leaves them in
  /// their original order. An empty array gives a present zero-length vector rather than an absent
  /// field.
  /// </summary>
  public static VectorOffset CreatePatchDataVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartPatchDataVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static Offset<GS_RT_PATCH_FILE_ACK> EndGS_RT_PATCH_FILE_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_RT_PATCH_FILE_ACK>(o);
  }
  public static void FinishGS_RT_PATCH_FILE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_RT_PATCH_FILE_ACK> offset) { builder.Finish(offset.Value); }
};

}
