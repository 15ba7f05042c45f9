/*
 * Reads and builds a seven-field table of an id, level, experience, stamina, image id, a byte
 * vector Name and a short vector SkillPoint. Build both vectors first, with CreateNameVector and
 * CreateSkillPointVector or their Start variants, because the builder cannot open a vector while a
 * table is open. Then pass their offsets to CreateLORD_INFO, or to AddName and AddSkillPoint
 * between StartLORD_INFO and EndLORD_INFO. Readers call GetRootAsLORD_INFO on a finished buffer
 * and get 0 for any absent field.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class LORD_INFO : Table {
  public static LORD_INFO GetRootAsLORD_INFO(ByteBuffer _bb) { return GetRootAsLORD_INFO(_bb, new LORD_INFO()); }
  public static LORD_INFO GetRootAsLORD_INFO(ByteBuffer _bb, LORD_INFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public LORD_INFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Each field's vtable entry is at 4 + 2 × slot, so slot 0 (UID) is at 4 and slot 6 (SkillPoint)
  /// is at 16.
  /// </summary>
  public long UID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public short Level { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int Exp { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int Stamina { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short ImageID { get { int o = __offset(12); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// j must lie in 0..NameLength-1, because the byte is read straight from the vector start plus j.
  /// </summary>
  public byte GetName(int j) { int o = __offset(14); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int NameLength { get { int o = __offset(14); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns null when Name was never written.
  /// </summary>
  public ArraySegment<byte>? GetNameBytes() { return __vector_as_arraysegment(14); }
  /// <summary>
  /// Elements are 2 bytes wide, so element 3 is read at the vector start + 6.
  /// </summary>
  public short GetSkillPoint(int j) { int o = __offset(16); return o != 0 ? bb.GetShort(__vector(o) + j * 2) : (short)0; }
  public int SkillPointLength { get { int o = __offset(16); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetSkillPointBytes() { return __vector_as_arraysegment(16); }

  public static Offset<LORD_INFO> CreateLORD_INFO(FlatBufferBuilder builder,
      long UID = 0,
      short Level = 0,
      int Exp = 0,
      int Stamina = 0,
      short ImageID = 0,
      VectorOffset NameOffset = default(VectorOffset),
      VectorOffset SkillPointOffset = default(VectorOffset)) {
    builder.StartObject(7);
    // Fields are added largest first (the long, then the 4-byte offsets and ints, then the
    // shorts), which keeps the builder's alignment padding small.
    LORD_INFO.AddUID(builder, UID);
    LORD_INFO.AddSkillPoint(builder, SkillPointOffset);
    LORD_INFO.AddName(builder, NameOffset);
    LORD_INFO.AddStamina(builder, Stamina);
    LORD_INFO.AddExp(builder, Exp);
    LORD_INFO.AddImageID(builder, ImageID);
    LORD_INFO.AddLevel(builder, Level);
    return LORD_INFO.EndLORD_INFO(builder);
  }

  public static void StartLORD_INFO(FlatBufferBuilder builder) { builder.StartObject(7); }
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(0, UID, 0); }
  public static void AddLevel(FlatBufferBuilder builder, short Level) { builder.AddShort(1, Level, 0); }
  public static void AddExp(FlatBufferBuilder builder, int Exp) { builder.AddInt(2, Exp, 0); }
  public static void AddStamina(FlatBufferBuilder builder, int Stamina) { builder.AddInt(3, Stamina, 0); }
  public static void AddImageID(FlatBufferBuilder builder, short ImageID) { builder.AddShort(4, ImageID, 0); }
  public static void AddName(FlatBufferBuilder builder, VectorOffset NameOffset) { builder.AddOffset(5, NameOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so bytes are pushed from last to first and end up in their
  /// original order. An empty array gives a zero-length vector.
  /// </summary>
  public static VectorOffset CreateNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddSkillPoint(FlatBufferBuilder builder, VectorOffset SkillPointOffset) { builder.AddOffset(6, SkillPointOffset.Value, 0); }
  public static VectorOffset CreateSkillPointVector(FlatBufferBuilder builder, short[] data) { builder.StartVector(2, data.Length, 2); for (int i = data.Length - 1; i >= 0; i--) builder.AddShort(data[i]); return builder.EndVector(); }
  public static void StartSkillPointVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(2, numElems, 2); }
  public static Offset<LORD_INFO> EndLORD_INFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<LORD_INFO>(o);
  }
};


}
