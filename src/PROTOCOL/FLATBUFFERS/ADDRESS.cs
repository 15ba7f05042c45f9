/*
 * Reads and writes a FlatBuffers table with two fields, a byte vector in slot 0 and an int in slot
 * 1, built on the FlatBuffers runtime's Table base. To write one, build the byte vector first with
 * CreateIPVector, because the builder cannot build a vector while a table is open. Then either
 * call CreateADDRESS or call StartADDRESS, the Add methods and EndADDRESS in that order. Readers
 * call GetRootAsADDRESS on a finished buffer and then use the accessors, which find each field
 * through the table's vtable.
 */
namespace PROTOCOL.FLATBUFFERS
{
using System;
using FlatBuffers;

public sealed class ADDRESS : Table {
  public static ADDRESS GetRootAsADDRESS(ByteBuffer _bb) { return GetRootAsADDRESS(_bb, new ADDRESS()); }
  public static ADDRESS GetRootAsADDRESS(ByteBuffer _bb, ADDRESS obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public ADDRESS __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Returns 0 for any j when the vector is absent; otherwise j should stay within 0..IPLength-1.
  /// </summary>
  public byte GetIP(int j) { int o = __offset(4); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int IPLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetIPBytes() { return __vector_as_arraysegment(4); }
  /// <summary>
  /// Slot 1 maps to vtable offset 4 + 2*1 = 6. AddPort passes 0 as its default, so a Port of 0 is
  /// not stored and reads back as 0 anyway.
  /// </summary>
  public int Port { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<ADDRESS> CreateADDRESS(FlatBufferBuilder builder,
      VectorOffset IPOffset = default(VectorOffset),
      int Port = 0) {
    builder.StartObject(2);
    ADDRESS.AddPort(builder, Port);
    ADDRESS.AddIP(builder, IPOffset);
    return ADDRESS.EndADDRESS(builder);
  }

  public static void StartADDRESS(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddIP(FlatBufferBuilder builder, VectorOffset IPOffset) { builder.AddOffset(0, IPOffset.Value, 0); }
  public static VectorOffset CreateIPVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartIPVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddPort(FlatBufferBuilder builder, int Port) { builder.AddInt(1, Port, 0); }
  public static Offset<ADDRESS> EndADDRESS(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ADDRESS>(o);
  }
};


}
