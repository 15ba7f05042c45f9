/*
 * Reads and writes a FlatBuffers table for one equipment item: scalar id, state, type, grade and
 * image; three option vectors, with kinds as ints and values and percentages as floats; a
 * disassembly item kind and count; start and expire game times; and a nested ABILITY table. The
 * vectors and the ABILITY must be built on the builder before CreateEQUIPMENT or StartEQUIPMENT,
 * because a table cannot be started while another object is open. Readers reach the vectors
 * through the Get and Length pairs, and the nested table through Ability or GetAbility.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class EQUIPMENT : Table {
  public static EQUIPMENT GetRootAsEQUIPMENT(ByteBuffer _bb) { return GetRootAsEQUIPMENT(_bb, new EQUIPMENT()); }
  public static EQUIPMENT GetRootAsEQUIPMENT(ByteBuffer _bb, EQUIPMENT obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public EQUIPMENT __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long Id { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte State { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public short Type { get { int o = __offset(8); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short Grade { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short Image { get { int o = __offset(12); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// The vector field holds an offset. __vector follows it to the first element, and j * 4 steps
  /// over 4-byte ints, so with elements {5, 7} GetOptKind(1) reads 7. Callers keep j below
  /// OptKindLength; when the field is absent, every j gives 0.
  /// </summary>
  public int GetOptKind(int j) { int o = __offset(14); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  /// <summary>
  /// Length is 0 both for an absent vector and for an empty one, so it cannot tell them apart.
  /// </summary>
  public int OptKindLength { get { int o = __offset(14); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns the vector's bytes as an ArraySegment over the buffer, or null when the field is
  /// absent.
  /// </summary>
  public ArraySegment<byte>? GetOptKindBytes() { return __vector_as_arraysegment(14); }
  public float GetOptValue(int j) { int o = __offset(16); return o != 0 ? bb.GetFloat(__vector(o) + j * 4) : (float)0; }
  public int OptValueLength { get { int o = __offset(16); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetOptValueBytes() { return __vector_as_arraysegment(16); }
  public float GetOptPercentage(int j) { int o = __offset(18); return o != 0 ? bb.GetFloat(__vector(o) + j * 4) : (float)0; }
  public int OptPercentageLength { get { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetOptPercentageBytes() { return __vector_as_arraysegment(18); }
  public int DisassembleItemKind { get { int o = __offset(20); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int DisassembleItemCount { get { int o = __offset(22); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long StartGameTime { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long ExpireGameTime { get { int o = __offset(26); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Each read of Ability allocates a new ABILITY. GetAbility fills a caller's object instead, and
  /// both return null when no ABILITY was written.
  /// </summary>
  public ABILITY Ability { get { return GetAbility(new ABILITY()); } }
  /// <summary>
  /// __indirect follows the offset stored in the field to the start of the nested table.
  /// </summary>
  public ABILITY GetAbility(ABILITY obj) { int o = __offset(28); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  public static Offset<EQUIPMENT> CreateEQUIPMENT(FlatBufferBuilder builder,
      long Id = 0,
      byte State = 0,
      short Type = 0,
      short Grade = 0,
      short Image = 0,
      VectorOffset OptKindOffset = default(VectorOffset),
      VectorOffset OptValueOffset = default(VectorOffset),
      VectorOffset OptPercentageOffset = default(VectorOffset),
      int DisassembleItemKind = 0,
      int DisassembleItemCount = 0,
      long StartGameTime = 0,
      long ExpireGameTime = 0,
      Offset<ABILITY> AbilityOffset = default(Offset<ABILITY>)) {
    // There are 13 slots in all. Longs go first, then the 4-byte ints and offsets, then the shorts
    // and the byte, so padding stays small.
    builder.StartObject(13);
    EQUIPMENT.AddExpireGameTime(builder, ExpireGameTime);
    EQUIPMENT.AddStartGameTime(builder, StartGameTime);
    EQUIPMENT.AddId(builder, Id);
    // An AbilityOffset left at its default has Value 0, which equals the default passed to
    // AddOffset. The field is then left out, and Ability reads null.
    EQUIPMENT.AddAbility(builder, AbilityOffset);
    EQUIPMENT.AddDisassembleItemCount(builder, DisassembleItemCount);
    EQUIPMENT.AddDisassembleItemKind(builder, DisassembleItemKind);
    EQUIPMENT.AddOptPercentage(builder, OptPercentageOffset);
    EQUIPMENT.AddOptValue(builder, OptValueOffset);
    EQUIPMENT.AddOptKind(builder, OptKindOffset);
    EQUIPMENT.AddImage(builder, Image);
    EQUIPMENT.AddGrade(builder, Grade);
    EQUIPMENT.AddType(builder, Type);
    EQUIPMENT.AddState(builder, State);
    return EQUIPMENT.EndEQUIPMENT(builder);
  }

  public static void StartEQUIPMENT(FlatBufferBuilder builder) { builder.StartObject(13); }
  public static void AddId(FlatBufferBuilder builder, long Id) { builder.AddLong(0, Id, 0); }
  public static void AddState(FlatBufferBuilder builder, byte State) { builder.AddByte(1, State, 0); }
  public static void AddType(FlatBufferBuilder builder, short Type) { builder.AddShort(2, Type, 0); }
  public static void AddGrade(FlatBufferBuilder builder, short Grade) { builder.AddShort(3, Grade, 0); }
  public static void AddImage(FlatBufferBuilder builder, short Image) { builder.AddShort(4, Image, 0); }
  public static void AddOptKind(FlatBufferBuilder builder, VectorOffset OptKindOffset) { builder.AddOffset(5, OptKindOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so elements go in from last to first. Given {5, 7}, it adds
  /// 7 then 5, and GetOptKind(0) reads 5.
  /// </summary>
  public static VectorOffset CreateOptKindVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this call, the caller adds numElems ints in reverse order and ends with
  /// builder.EndVector to get the VectorOffset for AddOptKind.
  /// </summary>
  public static void StartOptKindVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddOptValue(FlatBufferBuilder builder, VectorOffset OptValueOffset) { builder.AddOffset(6, OptValueOffset.Value, 0); }
  /// <summary>
  /// Uses the same reversal as the int vector. Each float takes 4 bytes, matching the j * 4 stride
  /// in GetOptValue.
  /// </summary>
  public static VectorOffset CreateOptValueVector(FlatBufferBuilder builder, float[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddFloat(data[i]); return builder.EndVector(); }
  public static void StartOptValueVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddOptPercentage(FlatBufferBuilder builder, VectorOffset OptPercentageOffset) { builder.AddOffset(7, OptPercentageOffset.Value, 0); }
  public static VectorOffset CreateOptPercentageVector(FlatBufferBuilder builder, float[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddFloat(data[i]); return builder.EndVector(); }
  public static void StartOptPercentageVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddDisassembleItemKind(FlatBufferBuilder builder, int DisassembleItemKind) { builder.AddInt(8, DisassembleItemKind, 0); }
  public static void AddDisassembleItemCount(FlatBufferBuilder builder, int DisassembleItemCount) { builder.AddInt(9, DisassembleItemCount, 0); }
  public static void AddStartGameTime(FlatBufferBuilder builder, long StartGameTime) { builder.AddLong(10, StartGameTime, 0); }
  public static void AddExpireGameTime(FlatBufferBuilder builder, long ExpireGameTime) { builder.AddLong(11, ExpireGameTime, 0); }
  public static void AddAbility(FlatBufferBuilder builder, Offset<ABILITY> AbilityOffset) { builder.AddOffset(12, AbilityOffset.Value, 0); }
  public static Offset<EQUIPMENT> EndEQUIPMENT(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<EQUIPMENT>(o);
  }
};


}
