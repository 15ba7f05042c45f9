/*
 * Wraps a FlatBuffers table that holds one optional vector of 64-bit mail IDs, for both reading
 * and writing. Writers build the vector first with CreateMailIDVector, or with StartMailIDVector
 * and manual pushes. They then open the table, add the vector offset, close it and call Finish so
 * that GetRootAs can find the root.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_MAIL_APPENDING_GET_REQ : Table {
  public GS_MAIL_APPENDING_GET_REQ() { }
  public static GS_MAIL_APPENDING_GET_REQ GetRootAsGS_MAIL_APPENDING_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_MAIL_APPENDING_GET_REQ(_bb, new GS_MAIL_APPENDING_GET_REQ()); }
  /// <summary>
  /// The int stored at the buffer's Position is an offset relative to that Position, so the two are
  /// added to get the table start; e.g. Position 0 holding 12 puts the table at byte 12.
  /// </summary>
  public static GS_MAIL_APPENDING_GET_REQ GetRootAsGS_MAIL_APPENDING_GET_REQ(ByteBuffer _bb, GS_MAIL_APPENDING_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_APPENDING_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable offset 4 is field slot 0, and a result of 0 means the vector was never written, so 0 is
  /// returned without reading; j is scaled by 8, the byte size of a long.
  /// </summary>
  public long GetMailID(int j) { int o = __offset(4); return o != 0 ? bb.GetLong(__vector(o) + j * 8) : (long)0; }
  public int MailIDLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetMailIDBytes() { return __vector_as_arraysegment(4); }

  public static Offset<GS_MAIL_APPENDING_GET_REQ> CreateGS_MAIL_APPENDING_GET_REQ(FlatBufferBuilder builder,
      VectorOffset MailIDOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GS_MAIL_APPENDING_GET_REQ.AddMailID(builder, MailIDOffset);
    return GS_MAIL_APPENDING_GET_REQ.EndGS_MAIL_APPENDING_GET_REQ(builder);
  }

  public static void StartGS_MAIL_APPENDING_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddMailID(FlatBufferBuilder builder, VectorOffset MailIDOffset) { builder.AddOffset(0, MailIDOffset.Value, 0); }
  /// <summary>
  /// Elements are pushed from last to first because the builder writes back to front, which leaves
  /// data[0] at the start of the vector.
  /// </summary>
  public static VectorOffset CreateMailIDVector(FlatBufferBuilder builder, long[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddLong(data[i]); return builder.EndVector(); }
  public static void StartMailIDVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static Offset<GS_MAIL_APPENDING_GET_REQ> EndGS_MAIL_APPENDING_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_APPENDING_GET_REQ>(o);
  }
  public static void FinishGS_MAIL_APPENDING_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_APPENDING_GET_REQ> offset) { builder.Finish(offset.Value); }
};
}
