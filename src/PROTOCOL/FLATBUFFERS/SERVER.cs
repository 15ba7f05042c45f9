/*
 * Reads and writes a seven-field FlatBuffers table of ints, sbytes and one byte vector. The Name
 * vector must be built with CreateNameVector, or StartNameVector and EndVector, before the table
 * is opened. After that, CreateSERVER or the Start/Add/End sequence fills the table, and
 * GetRootAsSERVER plus the accessors read it back from the ByteBuffer. Fields that were never
 * written read as 0, or as null for GetNameBytes.
 */
namespace PROTOCOL.FLATBUFFERS
{
using System;
using FlatBuffers;

public sealed class SERVER : Table {
  public static SERVER GetRootAsSERVER(ByteBuffer _bb) { return GetRootAsSERVER(_bb, new SERVER()); }
  /// <summary>
  /// Adds the root offset stored at the buffer position to that position to locate the table.
  /// </summary>
  public static SERVER GetRootAsSERVER(ByteBuffer _bb, SERVER obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SERVER __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int VERSION { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int SVID { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Slot 2 maps to vtable offset 4 + 2*2 = 8 and is read as a signed byte. Type (slot 4, offset
  /// 12) and PlatformType (slot 6, offset 16) are read the same way.
  /// </summary>
  public sbyte CHID { get { int o = __offset(8); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  /// <summary>
  /// No check of j against NameLength happens here, and an absent Name gives 0 for any j.
  /// </summary>
  public byte GetName(int j) { int o = __offset(10); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int NameLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetNameBytes() { return __vector_as_arraysegment(10); }
  public sbyte Type { get { int o = __offset(12); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public int SEVERUNIQUE { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public sbyte PlatformType { get { int o = __offset(16); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }

  /// <summary>
  /// SEVER_UNIQUE is stored in the SEVERUNIQUE slot. NameOffset must come from a vector already
  /// finished in this builder.
  /// </summary>
  public static Offset<SERVER> CreateSERVER(FlatBufferBuilder builder,
      int VERSION = 0,
      int SVID = 0,
      sbyte CHID = 0,
      VectorOffset NameOffset = default(VectorOffset),
      sbyte Type = 0,
      int SEVER_UNIQUE = 0,
      sbyte PlatformType = 0) {
    builder.StartObject(7);
    // The four-byte fields go in first (SEVERUNIQUE, the Name offset, SVID and VERSION) and the
    // one-byte sbytes last, which keeps padding small.
    SERVER.AddSEVERUNIQUE(builder, SEVER_UNIQUE);
    SERVER.AddName(builder, NameOffset);
    SERVER.AddSVID(builder, SVID);
    SERVER.AddVERSION(builder, VERSION);
    SERVER.AddPlatformType(builder, PlatformType);
    SERVER.AddType(builder, Type);
    SERVER.AddCHID(builder, CHID);
    return SERVER.EndSERVER(builder);
  }

  public static void StartSERVER(FlatBufferBuilder builder) { builder.StartObject(7); }
  public static void AddVERSION(FlatBufferBuilder builder, int VERSION) { builder.AddInt(0, VERSION, 0); }
  public static void AddSVID(FlatBufferBuilder builder, int SVID) { builder.AddInt(1, SVID, 0); }
  public static void AddCHID(FlatBufferBuilder builder, sbyte CHID) { builder.AddSbyte(2, CHID, 0); }
  public static void AddName(FlatBufferBuilder builder, VectorOffset NameOffset) { builder.AddOffset(3, NameOffset.Value, 0); }
  /// <summary>
  /// Adds the bytes in reverse because the builder grows downward, so the finished vector keeps the
  /// array's order.
  /// </summary>
  public static VectorOffset CreateNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddType(FlatBufferBuilder builder, sbyte Type) { builder.AddSbyte(4, Type, 0); }
  public static void AddSEVERUNIQUE(FlatBufferBuilder builder, int SEVERUNIQUE) { builder.AddInt(5, SEVERUNIQUE, 0); }
  public static void AddPlatformType(FlatBufferBuilder builder, sbyte PlatformType) { builder.AddSbyte(6, PlatformType, 0); }
  /// <summary>
  /// Must follow StartSERVER. The returned offset is only meaningful inside the same builder.
  /// </summary>
  public static Offset<SERVER> EndSERVER(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SERVER>(o);
  }
};


}
