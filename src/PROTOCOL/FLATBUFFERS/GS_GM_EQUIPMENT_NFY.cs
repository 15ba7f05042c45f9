/*
 * Reads and writes a FlatBuffers root message carrying one equipment item's id, state, type,
 * grade, image and three option vectors, in the same slots 0 to 7 as EQUIPMENT. The sender builds
 * the option vectors first and calls CreateGS_GM_EQUIPMENT_NFY, or StartGS_GM_EQUIPMENT_NFY with
 * the Add methods and End. It then calls FinishGS_GM_EQUIPMENT_NFYBuffer. The receiver calls
 * GetRootAsGS_GM_EQUIPMENT_NFY on the finished bytes.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class GS_GM_EQUIPMENT_NFY : Table {
  public static GS_GM_EQUIPMENT_NFY GetRootAsGS_GM_EQUIPMENT_NFY(ByteBuffer _bb) { return GetRootAsGS_GM_EQUIPMENT_NFY(_bb, new GS_GM_EQUIPMENT_NFY()); }
  /// <summary>
  /// Reads the root offset at the buffer's Position, so Position must point at the start of the
  /// finished message.
  /// </summary>
  public static GS_GM_EQUIPMENT_NFY GetRootAsGS_GM_EQUIPMENT_NFY(ByteBuffer _bb, GS_GM_EQUIPMENT_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_GM_EQUIPMENT_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// State is a signed byte here, so its range is -128 to 127.
  /// </summary>
  public sbyte State { get { int o = __offset(6); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public short Type { get { int o = __offset(8); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short Grade { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short Image { get { int o = __offset(12); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// Elements are 4 bytes apart from the start of the vector. j must stay below OptKindLength, and
  /// an absent vector yields 0 for any j.
  /// </summary>
  public int GetOptKind(int j) { int o = __offset(14); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  public int OptKindLength { get { int o = __offset(14); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns null when the field is absent; otherwise returns the vector's bytes as an
  /// ArraySegment.
  /// </summary>
  public ArraySegment<byte>? GetOptKindBytes() { return __vector_as_arraysegment(14); }
  public float GetOptValue(int j) { int o = __offset(16); return o != 0 ? bb.GetFloat(__vector(o) + j * 4) : (float)0; }
  public int OptValueLength { get { int o = __offset(16); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetOptValueBytes() { return __vector_as_arraysegment(16); }
  public float GetOptPercentage(int j) { int o = __offset(18); return o != 0 ? bb.GetFloat(__vector(o) + j * 4) : (float)0; }
  public int OptPercentageLength { get { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetOptPercentageBytes() { return __vector_as_arraysegment(18); }

  public static Offset<GS_GM_EQUIPMENT_NFY> CreateGS_GM_EQUIPMENT_NFY(FlatBufferBuilder builder,
      long ID = 0,
      sbyte State = 0,
      short Type = 0,
      short Grade = 0,
      short Image = 0,
      VectorOffset OptKindOffset = default(VectorOffset),
      VectorOffset OptValueOffset = default(VectorOffset),
      VectorOffset OptPercentageOffset = default(VectorOffset)) {
    builder.StartObject(8);
    // The long ID is added first, then the three vector offsets, then the shorts and the sbyte.
    // The explicit slot in each Add, not the call order, fixes where a value is read from.
    GS_GM_EQUIPMENT_NFY.AddID(builder, ID);
    // A default VectorOffset has Value 0, so a vector that was never built is omitted and its
    // Length reads 0.
    GS_GM_EQUIPMENT_NFY.AddOptPercentage(builder, OptPercentageOffset);
    GS_GM_EQUIPMENT_NFY.AddOptValue(builder, OptValueOffset);
    GS_GM_EQUIPMENT_NFY.AddOptKind(builder, OptKindOffset);
    GS_GM_EQUIPMENT_NFY.AddImage(builder, Image);
    GS_GM_EQUIPMENT_NFY.AddGrade(builder, Grade);
    GS_GM_EQUIPMENT_NFY.AddType(builder, Type);
    GS_GM_EQUIPMENT_NFY.AddState(builder, State);
    return GS_GM_EQUIPMENT_NFY.EndGS_GM_EQUIPMENT_NFY(builder);
  }

  public static void StartGS_GM_EQUIPMENT_NFY(FlatBufferBuilder builder) { builder.StartObject(8); }
  public static void AddID(FlatBufferBuilder builder, long ID) { builder.AddLong(0, ID, 0); }
  public static void AddState(FlatBufferBuilder builder, sbyte State) { builder.AddSbyte(1, State, 0); }
  public static void AddType(FlatBufferBuilder builder, short Type) { builder.AddShort(2, Type, 0); }
  public static void AddGrade(FlatBufferBuilder builder, short Grade) { builder.AddShort(3, Grade, 0); }
  public static void AddImage(FlatBufferBuilder builder, short Image) { builder.AddShort(4, Image, 0); }
  public static void AddOptKind(FlatBufferBuilder builder, VectorOffset OptKindOffset) { builder.AddOffset(5, OptKindOffset.Value, 0); }
  /// <summary>
  /// Adds elements last to first because the builder grows toward the front. With {3, 9},
  /// GetOptKind(0) reads back 3.
  /// </summary>
  public static VectorOffset CreateOptKindVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// Follow this with builder.AddInt for each element in reverse order, then builder.EndVector.
  /// </summary>
  public static void StartOptKindVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddOptValue(FlatBufferBuilder builder, VectorOffset OptValueOffset) { builder.AddOffset(6, OptValueOffset.Value, 0); }
  public static VectorOffset CreateOptValueVector(FlatBufferBuilder builder, float[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddFloat(data[i]); return builder.EndVector(); }
  public static void StartOptValueVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddOptPercentage(FlatBufferBuilder builder, VectorOffset OptPercentageOffset) { builder.AddOffset(7, OptPercentageOffset.Value, 0); }
  public static VectorOffset CreateOptPercentageVector(FlatBufferBuilder builder, float[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddFloat(data[i]); return builder.EndVector(); }
  public static void StartOptPercentageVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_GM_EQUIPMENT_NFY> EndGS_GM_EQUIPMENT_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_GM_EQUIPMENT_NFY>(o);
  }
  /// <summary>
  /// Finish writes the root table's offset at the front of the buffer, where GetRootAs reads it.
  /// Call it after EndGS_GM_EQUIPMENT_NFY has returned the offset.
  /// </summary>
  public static void FinishGS_GM_EQUIPMENT_NFYBuffer(FlatBufferBuilder builder, Offset<GS_GM_EQUIPMENT_NFY> offset) { builder.Finish(offset.Value); }
};


}
