/*
 * Wraps a FlatBuffers table that holds a one-byte category and an optional vector of 64-bit
 * selected mail IDs. The vector is built first, by CreateSelectedMailIDsVector or by
 * StartSelectedMailIDsVector with pushes in reverse order. Its offset is then passed to the table
 * build, and readers walk it with SelectedMailIDsLength and GetSelectedMailIDs.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_MAIL_DELETE_REQ : Table {
  public GS_MAIL_DELETE_REQ() { }
  public static GS_MAIL_DELETE_REQ GetRootAsGS_MAIL_DELETE_REQ(ByteBuffer _bb) { return GetRootAsGS_MAIL_DELETE_REQ(_bb, new GS_MAIL_DELETE_REQ()); }
  public static GS_MAIL_DELETE_REQ GetRootAsGS_MAIL_DELETE_REQ(ByteBuffer _bb, GS_MAIL_DELETE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_DELETE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public byte Category { get { int o = __offset(4); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  /// <summary>
  /// Field slot 1 is at vtable offset 6, and element j sits 8 × j bytes past the start of the
  /// vector data; e.g. j = 1 is at +8.
  /// </summary>
  public long GetSelectedMailIDs(int j) { int o = __offset(6); return o != 0 ? bb.GetLong(__vector(o) + j * 8) : (long)0; }
  public int SelectedMailIDsLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetSelectedMailIDsBytes() { return __vector_as_arraysegment(6); }

  public static Offset<GS_MAIL_DELETE_REQ> CreateGS_MAIL_DELETE_REQ(FlatBufferBuilder builder,
      byte Category = 0,
      VectorOffset SelectedMailIDsOffset = default(VectorOffset)) {
    builder.StartObject(2);
    // The 4-byte offset is added before the 1-byte category, so the byte goes last and no padding
    // is needed before it.
    GS_MAIL_DELETE_REQ.AddSelectedMailIDs(builder, SelectedMailIDsOffset);
    GS_MAIL_DELETE_REQ.AddCategory(builder, Category);
    return GS_MAIL_DELETE_REQ.EndGS_MAIL_DELETE_REQ(builder);
  }

  public static void StartGS_MAIL_DELETE_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddCategory(FlatBufferBuilder builder, byte Category) { builder.AddByte(0, Category, 0); }
  public static void AddSelectedMailIDs(FlatBufferBuilder builder, VectorOffset SelectedMailIDsOffset) { builder.AddOffset(1, SelectedMailIDsOffset.Value, 0); }
  /// <summary>
  /// An empty array still produces a zero-length vector, which readers report as length 0.
  /// </summary>
  public static VectorOffset CreateSelectedMailIDsVector(FlatBufferBuilder builder, long[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddLong(data[i]); return builder.EndVector(); }
  public static void StartSelectedMailIDsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static Offset<GS_MAIL_DELETE_REQ> EndGS_MAIL_DELETE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_DELETE_REQ>(o);
  }
  public static void FinishGS_MAIL_DELETE_REQBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_DELETE_REQ> offset) { builder.Finish(offset.Value); }
};
}
