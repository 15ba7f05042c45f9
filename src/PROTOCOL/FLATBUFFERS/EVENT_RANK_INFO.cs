namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class EVENT_RANK_INFO : Table {
  public static EVENT_RANK_INFO GetRootAsEVENT_RANK_INFO(ByteBuffer _bb) { return GetRootAsEVENT_RANK_INFO(_bb, new EVENT_RANK_INFO()); }
  public static EVENT_RANK_INFO GetRootAsEVENT_RANK_INFO(ByteBuffer _bb, EVENT_RANK_INFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public EVENT_RANK_INFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte GetLordName(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int LordNameLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetLordNameBytes() { return __vector_as_span(8); }
#else
  public ArraySegment<byte>? GetLordNameBytes() { return __vector_as_arraysegment(8); }
#endif
  public short LordImage { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public long Point { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<EVENT_RANK_INFO> CreateEVENT_RANK_INFO(FlatBufferBuilder builder,
      long UserID = 0,
      long GuildID = 0,
      VectorOffset LordNameOffset = default(VectorOffset),
      short LordImage = 0,
      long Point = 0) {
    builder.StartObject(5);
    EVENT_RANK_INFO.AddPoint(builder, Point);
    EVENT_RANK_INFO.AddGuildID(builder, GuildID);
    EVENT_RANK_INFO.AddUserID(builder, UserID);
    EVENT_RANK_INFO.AddLordName(builder, LordNameOffset);
    EVENT_RANK_INFO.AddLordImage(builder, LordImage);
    return EVENT_RANK_INFO.EndEVENT_RANK_INFO(builder);
  }

  public static void StartEVENT_RANK_INFO(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(1, GuildID, 0); }
  public static void AddLordName(FlatBufferBuilder builder, VectorOffset LordNameOffset) { builder.AddOffset(2, LordNameOffset.Value, 0); }
  public static VectorOffset CreateLordNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartLordNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLordImage(FlatBufferBuilder builder, short LordImage) { builder.AddShort(3, LordImage, 0); }
  public static void AddPoint(FlatBufferBuilder builder, long Point) { builder.AddLong(4, Point, 0); }
  public static Offset<EVENT_RANK_INFO> EndEVENT_RANK_INFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<EVENT_RANK_INFO>(o);
  }
}


}
