namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class CASH_POINT_USER_INFO : Table {
  public static CASH_POINT_USER_INFO GetRootAsCASH_POINT_USER_INFO(ByteBuffer _bb) { return GetRootAsCASH_POINT_USER_INFO(_bb, new CASH_POINT_USER_INFO()); }
  public static CASH_POINT_USER_INFO GetRootAsCASH_POINT_USER_INFO(ByteBuffer _bb, CASH_POINT_USER_INFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public CASH_POINT_USER_INFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int ServerID { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long Point { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public short ImageID { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public byte GetLoadName(int j) { int o = __offset(12); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int LoadNameLength { get { int o = __offset(12); return o != 0 ? __vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetLoadNameBytes() { return __vector_as_span(12); }
#else
  public ArraySegment<byte>? GetLoadNameBytes() { return __vector_as_arraysegment(12); }
#endif
  public int UnionCount { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<CASH_POINT_USER_INFO> CreateCASH_POINT_USER_INFO(FlatBufferBuilder builder,
      long UserID = 0,
      int ServerID = 0,
      long Point = 0,
      short ImageID = 0,
      VectorOffset LoadNameOffset = default(VectorOffset),
      int UnionCount = 0) {
    builder.StartObject(6);
    CASH_POINT_USER_INFO.AddPoint(builder, Point);
    CASH_POINT_USER_INFO.AddUserID(builder, UserID);
    CASH_POINT_USER_INFO.AddUnionCount(builder, UnionCount);
    CASH_POINT_USER_INFO.AddLoadName(builder, LoadNameOffset);
    CASH_POINT_USER_INFO.AddServerID(builder, ServerID);
    CASH_POINT_USER_INFO.AddImageID(builder, ImageID);
    return CASH_POINT_USER_INFO.EndCASH_POINT_USER_INFO(builder);
  }

  public static void StartCASH_POINT_USER_INFO(FlatBufferBuilder builder) { builder.StartObject(6); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  public static void AddServerID(FlatBufferBuilder builder, int ServerID) { builder.AddInt(1, ServerID, 0); }
  public static void AddPoint(FlatBufferBuilder builder, long Point) { builder.AddLong(2, Point, 0); }
  public static void AddImageID(FlatBufferBuilder builder, short ImageID) { builder.AddShort(3, ImageID, 0); }
  public static void AddLoadName(FlatBufferBuilder builder, VectorOffset LoadNameOffset) { builder.AddOffset(4, LoadNameOffset.Value, 0); }
  public static VectorOffset CreateLoadNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartLoadNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddUnionCount(FlatBufferBuilder builder, int UnionCount) { builder.AddInt(5, UnionCount, 0); }
  public static Offset<CASH_POINT_USER_INFO> EndCASH_POINT_USER_INFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<CASH_POINT_USER_INFO>(o);
  }
}


}
