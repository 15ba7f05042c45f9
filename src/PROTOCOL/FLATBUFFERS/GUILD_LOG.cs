/*
 * Reads and writes a guild log record as a FlatBuffers table of nine slots: three longs, a byte,
 * three ints and two byte vectors. Readers point the object at a table with GetRootAsGUILD_LOG,
 * and each property then finds its field through the table's vtable, returning zero when the field
 * is absent. Writers create any byte vectors first, then call CreateGUILD_LOG, or StartGUILD_LOG,
 * the Add methods and EndGUILD_LOG in that order.
 */
using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

public sealed class GUILD_LOG : Table {
  public static GUILD_LOG GetRootAsGUILD_LOG(ByteBuffer _bb) { return GetRootAsGUILD_LOG(_bb, new GUILD_LOG()); }
  /// <summary>
  /// At Position the buffer holds a four-byte offset to the root table, so the table starts at
  /// Position plus that value. Passing an existing obj reuses one wrapper instead of allocating a
  /// new one.
  /// </summary>
  public static GUILD_LOG GetRootAsGUILD_LOG(ByteBuffer _bb, GUILD_LOG obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GUILD_LOG __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset looks up the vtable entry for a slot; slot n sits at vtable offset 4 + 2n, so LogID
  /// (slot 0) uses 4 and ServerTime (slot 3) uses 10. A result of 0 means the field was not
  /// written, and the default is returned instead.
  /// </summary>
  public long LogID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : 0L; } }
  public long GuildID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : 0L; } }
  public byte GuildLogType { get { int o = __offset(8); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public long ServerTime { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : 0L; } }
  public int Param1 { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
  public int Param2 { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
  public int Param3 { get { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
  /// <summary>
  /// j is expected to lie in 0..CharParam1Length-1; the read does not compare j with the length. An
  /// absent vector gives 0 for any j.
  /// </summary>
  public byte GetCharParam1(int j) { int o = __offset(18); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int CharParam1Length { get { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetCharParam1Bytes() { return __vector_as_arraysegment(18); }
  public byte GetCharParam2(int j) { int o = __offset(20); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int CharParam2Length { get { int o = __offset(20); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetCharParam2Bytes() { return __vector_as_arraysegment(20); }

  public static Offset<GUILD_LOG> CreateGUILD_LOG(FlatBufferBuilder builder, 
      long LogID = 0L,
      long GuildID = 0L,
      byte GuildLogType = 0,
      long ServerTime = 0L,
      int Param1 = 0,
      int Param2 = 0,
      int Param3 = 0,
      VectorOffset CharParam1Offset = default(VectorOffset),
      VectorOffset CharParam2Offset = default(VectorOffset)) {
    // Fields go in largest first: 8-byte longs, then 4-byte offsets and ints, then the byte, which
    // keeps alignment padding small. The order does not change slot numbers. Vector offsets must
    // already exist, because the builder cannot build a vector while this object is open.
    builder.StartObject(9);
    AddServerTime(builder, ServerTime);
    AddGuildID(builder, GuildID);
    AddLogID(builder, LogID);
    AddCharParam2(builder, CharParam2Offset);
    AddCharParam1(builder, CharParam1Offset);
    AddParam3(builder, Param3);
    AddParam2(builder, Param2);
    AddParam1(builder, Param1);
    AddGuildLogType(builder, GuildLogType);
    return EndGUILD_LOG(builder);
  }

  public static void StartGUILD_LOG(FlatBufferBuilder builder) { builder.StartObject(9); }
  public static void AddLogID(FlatBufferBuilder builder, long LogID) { builder.AddLong(0, LogID, 0L); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(1, GuildID, 0L); }
  public static void AddGuildLogType(FlatBufferBuilder builder, byte GuildLogType) { builder.AddByte(2, GuildLogType, 0); }
  public static void AddServerTime(FlatBufferBuilder builder, long ServerTime) { builder.AddLong(3, ServerTime, 0L); }
  public static void AddParam1(FlatBufferBuilder builder, int Param1) { builder.AddInt(4, Param1, 0); }
  public static void AddParam2(FlatBufferBuilder builder, int Param2) { builder.AddInt(5, Param2, 0); }
  public static void AddParam3(FlatBufferBuilder builder, int Param3) { builder.AddInt(6, Param3, 0); }
  public static void AddCharParam1(FlatBufferBuilder builder, VectorOffset CharParam1Offset) { builder.AddOffset(7, CharParam1Offset.Value, 0); }
  /// <summary>
  /// The builder fills its buffer from the end backward, so bytes are pushed last to first and end
  /// up in their original order. An empty array gives a zero-length vector.
  /// </summary>
  public static VectorOffset CreateCharParam1Vector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartCharParam1Vector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddCharParam2(FlatBufferBuilder builder, VectorOffset CharParam2Offset) { builder.AddOffset(8, CharParam2Offset.Value, 0); }
  public static VectorOffset CreateCharParam2Vector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartCharParam2Vector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }

  public static Offset<GUILD_LOG> EndGUILD_LOG(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GUILD_LOG>(o);
  }
}


}
