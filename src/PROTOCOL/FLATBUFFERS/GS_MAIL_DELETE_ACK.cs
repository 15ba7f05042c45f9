/*
 * Wraps a FlatBuffers table with four optional fields: an int result, a one-byte category, a
 * vector of 64-bit deleted mail IDs and an int count. The ID vector must be built before the table
 * is started, and its offset is then added like any other field. Readers get each field through
 * its vtable slot, and any field that was left out reads as 0.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_MAIL_DELETE_ACK : Table {
  public GS_MAIL_DELETE_ACK() { }
  public static GS_MAIL_DELETE_ACK GetRootAsGS_MAIL_DELETE_ACK(ByteBuffer _bb) { return GetRootAsGS_MAIL_DELETE_ACK(_bb, new GS_MAIL_DELETE_ACK()); }
  public static GS_MAIL_DELETE_ACK GetRootAsGS_MAIL_DELETE_ACK(ByteBuffer _bb, GS_MAIL_DELETE_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_DELETE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte Category { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  /// <summary>
  /// Reads the 8-byte element at index j of the vector in vtable offset 8; e.g. j = 3 reads at the
  /// vector data start + 24.
  /// </summary>
  public long GetDeletedMailIDs(int j) { int o = __offset(8); return o != 0 ? bb.GetLong(__vector(o) + j * 8) : (long)0; }
  public int DeletedMailIDsLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Gives the raw bytes of the vector without turning them into longs, or null when the vector is
  /// absent.
  /// </summary>
  public ArraySegment<byte>? GetDeletedMailIDsBytes() { return __vector_as_arraysegment(8); }
  public int NewCount { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_MAIL_DELETE_ACK> CreateGS_MAIL_DELETE_ACK(FlatBufferBuilder builder,
      int Result = 0,
      byte Category = 0,
      VectorOffset DeletedMailIDsOffset = default(VectorOffset),
      int NewCount = 0) {
    // Fields are added largest first, with the ints and the offset before the byte Category, so
    // the one-byte field lands last and padding between fields stays small.
    builder.StartObject(4);
    GS_MAIL_DELETE_ACK.AddNewCount(builder, NewCount);
    GS_MAIL_DELETE_ACK.AddDeletedMailIDs(builder, DeletedMailIDsOffset);
    GS_MAIL_DELETE_ACK.AddResult(builder, Result);
    GS_MAIL_DELETE_ACK.AddCategory(builder, Category);
    return GS_MAIL_DELETE_ACK.EndGS_MAIL_DELETE_ACK(builder);
  }

  public static void StartGS_MAIL_DELETE_ACK(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddCategory(FlatBufferBuilder builder, byte Category) { builder.AddByte(1, Category, 0); }
  public static void AddDeletedMailIDs(FlatBufferBuilder builder, VectorOffset DeletedMailIDsOffset) { builder.AddOffset(2, DeletedMailIDsOffset.Value, 0); }
  /// <summary>
  /// The last element is pushed first so that the first element ends up at the lowest address of
  /// the vector.
  /// </summary>
  public static VectorOffset CreateDeletedMailIDsVector(FlatBufferBuilder builder, long[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddLong(data[i]); return builder.EndVector(); }
  /// <summary>
  /// For manual building, push numElems longs in reverse order after this call and close with
  /// EndVector before the table is started.
  /// </summary>
  public static void StartDeletedMailIDsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static void AddNewCount(FlatBufferBuilder builder, int NewCount) { builder.AddInt(3, NewCount, 0); }
  public static Offset<GS_MAIL_DELETE_ACK> EndGS_MAIL_DELETE_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_DELETE_ACK>(o);
  }
  public static void FinishGS_MAIL_DELETE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_DELETE_ACK> offset) { builder.Finish(offset.Value); }
};
}
