/*
 * Reads and writes a four-field FlatBuffers table holding two 64-bit numbers, a byte vector and a
 * signed byte. Readers bind with GetRootAsPUSHWORK and get 0 for absent fields, or null from
 * GetMessageBytes. Writers build the Message vector first, then call either CreatePUSHWORK or
 * StartPUSHWORK, the Add methods and EndPUSHWORK.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class PUSHWORK : Table {
  public static PUSHWORK GetRootAsPUSHWORK(ByteBuffer _bb) { return GetRootAsPUSHWORK(_bb, new PUSHWORK()); }
  public static PUSHWORK GetRootAsPUSHWORK(ByteBuffer _bb, PUSHWORK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public PUSHWORK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long SN { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long UserID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// j is not checked against MessageLength, so keep it within 0 &lt;= j &lt; MessageLength. An
  /// absent Message returns 0 for any j.
  /// </summary>
  public byte GetMessage(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int MessageLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetMessageBytes() { return __vector_as_arraysegment(8); }
  public sbyte Type { get { int o = __offset(10); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }

  public static Offset<PUSHWORK> CreatePUSHWORK(FlatBufferBuilder builder,
      long SN = 0,
      long UserID = 0,
      VectorOffset MessageOffset = default(VectorOffset),
      sbyte Type = 0) {
    // The two longs are added before the offset and the sbyte, so the larger values go in first
    // with less padding. The slot numbers in the Add methods fix each field's identity whatever
    // this order.
    builder.StartObject(4);
    PUSHWORK.AddUserID(builder, UserID);
    PUSHWORK.AddSN(builder, SN);
    PUSHWORK.AddMessage(builder, MessageOffset);
    PUSHWORK.AddType(builder, Type);
    return PUSHWORK.EndPUSHWORK(builder);
  }

  public static void StartPUSHWORK(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddSN(FlatBufferBuilder builder, long SN) { builder.AddLong(0, SN, 0); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(1, UserID, 0); }
  public static void AddMessage(FlatBufferBuilder builder, VectorOffset MessageOffset) { builder.AddOffset(2, MessageOffset.Value, 0); }
  /// <summary>
  /// Bytes are pushed last to first because the builder grows backward. Call this before
  /// StartPUSHWORK, since a vector cannot be built while the table is open.
  /// </summary>
  public static VectorOffset CreateMessageVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartMessageVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddType(FlatBufferBuilder builder, sbyte Type) { builder.AddSbyte(3, Type, 0); }
  public static Offset<PUSHWORK> EndPUSHWORK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<PUSHWORK>(o);
  }
};


}
