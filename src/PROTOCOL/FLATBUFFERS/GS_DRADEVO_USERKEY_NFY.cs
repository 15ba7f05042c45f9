/*
 * Reads and writes a FlatBuffers table that holds three byte vectors, UserKey, AccessKey and
 * SecretKey, in vtable slots 0, 1 and 2. To write one, build each vector with its Create...Vector
 * helper first. CreateGS_DRADEVO_USERKEY_NFY then opens a three-slot table, records the vector
 * offsets and closes it, and FinishGS_DRADEVO_USERKEY_NFYBuffer writes the root offset. To read
 * one, GetRootAsGS_DRADEVO_USERKEY_NFY points an instance at the table inside a ByteBuffer, and
 * each accessor looks its field up through the vtable on every call.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_DRADEVO_USERKEY_NFY : Table {
  public static GS_DRADEVO_USERKEY_NFY GetRootAsGS_DRADEVO_USERKEY_NFY(ByteBuffer _bb) { return GetRootAsGS_DRADEVO_USERKEY_NFY(_bb, new GS_DRADEVO_USERKEY_NFY()); }
  /// <summary>
  /// The root offset stored at the buffer's current Position is relative to that Position, so
  /// adding Position back gives the table's absolute index. Passing an existing obj lets a caller
  /// reuse one reader instead of allocating a new one.
  /// </summary>
  public static GS_DRADEVO_USERKEY_NFY GetRootAsGS_DRADEVO_USERKEY_NFY(ByteBuffer _bb, GS_DRADEVO_USERKEY_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_DRADEVO_USERKEY_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset(4) is the vtable entry for slot 0, since the entry is 4 + 2 × slot. A zero entry
  /// means the vector was never written, so an absent field reads as byte 0 with length 0. j must
  /// stay below UserKeyLength because it is added straight to the vector's data start.
  /// </summary>
  public byte GetUserKey(int j) { int o = __offset(4); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int UserKeyLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns a view over the buffer's own bytes, or null when the field is absent, so a null check
  /// is how a caller tells an absent field from an empty one.
  /// </summary>
  public ArraySegment<byte>? GetUserKeyBytes() { return __vector_as_arraysegment(4); }
  /// <summary>
  /// Same lookup as GetUserKey but through slot 1, at vtable offset 6.
  /// </summary>
  public byte GetAccessKey(int j) { int o = __offset(6); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int AccessKeyLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetAccessKeyBytes() { return __vector_as_arraysegment(6); }
  public byte GetSecretKey(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int SecretKeyLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetSecretKeyBytes() { return __vector_as_arraysegment(8); }

  /// <summary>
  /// The vector offsets must exist before this is called, because the builder will not start a
  /// vector while a table is open. A default VectorOffset has value 0, which equals the default
  /// given to AddOffset, so that field is left out and reads back as absent.
  /// </summary>
  public static Offset<GS_DRADEVO_USERKEY_NFY> CreateGS_DRADEVO_USERKEY_NFY(FlatBufferBuilder builder,
      VectorOffset UserKeyOffset = default(VectorOffset),
      VectorOffset AccessKeyOffset = default(VectorOffset),
      VectorOffset SecretKeyOffset = default(VectorOffset)) {
    builder.StartObject(3);
    // Fields are added in reverse slot order. All three are 4-byte offsets, so this order does not
    // change padding.
    GS_DRADEVO_USERKEY_NFY.AddSecretKey(builder, SecretKeyOffset);
    GS_DRADEVO_USERKEY_NFY.AddAccessKey(builder, AccessKeyOffset);
    GS_DRADEVO_USERKEY_NFY.AddUserKey(builder, UserKeyOffset);
    return GS_DRADEVO_USERKEY_NFY.EndGS_DRADEVO_USERKEY_NFY(builder);
  }

  public static void StartGS_DRADEVO_USERKEY_NFY(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddUserKey(FlatBufferBuilder builder, VectorOffset UserKeyOffset) { builder.AddOffset(0, UserKeyOffset.Value, 0); }
  /// <summary>
  /// The builder grows from the end of the buffer toward the front, so bytes are pushed last to
  /// first. For data {1,2,3} the pushes are 3, 2, 1, and the vector reads back as 1, 2, 3. An empty
  /// array gives a valid zero-length vector, which GetUserKeyBytes returns as non-null.
  /// </summary>
  public static VectorOffset CreateUserKeyVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// For building in place: after this call, the caller pushes numElems bytes in reverse order and
  /// then calls builder.EndVector() itself.
  /// </summary>
  public static void StartUserKeyVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddAccessKey(FlatBufferBuilder builder, VectorOffset AccessKeyOffset) { builder.AddOffset(1, AccessKeyOffset.Value, 0); }
  public static VectorOffset CreateAccessKeyVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartAccessKeyVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddSecretKey(FlatBufferBuilder builder, VectorOffset SecretKeyOffset) { builder.AddOffset(2, SecretKeyOffset.Value, 0); }
  public static VectorOffset CreateSecretKeyVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartSecretKeyVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static Offset<GS_DRADEVO_USERKEY_NFY> EndGS_DRADEVO_USERKEY_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_DRADEVO_USERKEY_NFY>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsGS_DRADEVO_USERKEY_NFY later reads. Call it once, after
  /// EndGS_DRADEVO_USERKEY_NFY.
  /// </summary>
  public static void FinishGS_DRADEVO_USERKEY_NFYBuffer(FlatBufferBuilder builder, Offset<GS_DRADEVO_USERKEY_NFY> offset) { builder.Finish(offset.Value); }
};

}
