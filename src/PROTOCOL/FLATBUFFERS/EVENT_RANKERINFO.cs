namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class EVENT_RANKERINFO : Table {
  public static EVENT_RANKERINFO GetRootAsEVENT_RANKERINFO(ByteBuffer _bb) { return GetRootAsEVENT_RANKERINFO(_bb, new EVENT_RANKERINFO()); }
  public static EVENT_RANKERINFO GetRootAsEVENT_RANKERINFO(ByteBuffer _bb, EVENT_RANKERINFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public EVENT_RANKERINFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int WeeklyNumber { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short EventType { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int Rank { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int Point { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long UserID { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildID { get { int o = __offset(14); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte GetName(int j) { int o = __offset(16); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int NameLength { get { int o = __offset(16); return o != 0 ? __vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetNameBytes() { return __vector_as_span(16); }
#else
  public ArraySegment<byte>? GetNameBytes() { return __vector_as_arraysegment(16); }
#endif
  public byte GetNickName(int j) { int o = __offset(18); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int NickNameLength { get { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetNickNameBytes() { return __vector_as_span(18); }
#else
  public ArraySegment<byte>? GetNickNameBytes() { return __vector_as_arraysegment(18); }
#endif
  public short Image { get { int o = __offset(20); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short SubImage { get { int o = __offset(22); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  public static Offset<EVENT_RANKERINFO> CreateEVENT_RANKERINFO(FlatBufferBuilder builder,
      int WeeklyNumber = 0,
      short EventType = 0,
      int Rank = 0,
      int Point = 0,
      long UserID = 0,
      long GuildID = 0,
      VectorOffset NameOffset = default(VectorOffset),
      VectorOffset NickNameOffset = default(VectorOffset),
      short Image = 0,
      short SubImage = 0) {
    builder.StartObject(10);
    EVENT_RANKERINFO.AddGuildID(builder, GuildID);
    EVENT_RANKERINFO.AddUserID(builder, UserID);
    EVENT_RANKERINFO.AddNickName(builder, NickNameOffset);
    EVENT_RANKERINFO.AddName(builder, NameOffset);
    EVENT_RANKERINFO.AddPoint(builder, Point);
    EVENT_RANKERINFO.AddRank(builder, Rank);
    EVENT_RANKERINFO.AddWeeklyNumber(builder, WeeklyNumber);
    EVENT_RANKERINFO.AddSubImage(builder, SubImage);
    EVENT_RANKERINFO.AddImage(builder, Image);
    EVENT_RANKERINFO.AddEventType(builder, EventType);
    return EVENT_RANKERINFO.EndEVENT_RANKERINFO(builder);
  }

  public static void StartEVENT_RANKERINFO(FlatBufferBuilder builder) { builder.StartObject(10); }
  public static void AddWeeklyNumber(FlatBufferBuilder builder, int WeeklyNumber) { builder.AddInt(0, WeeklyNumber, 0); }
  public static void AddEventType(FlatBufferBuilder builder, short EventType) { builder.AddShort(1, EventType, 0); }
  public static void AddRank(FlatBufferBuilder builder, int Rank) { builder.AddInt(2, Rank, 0); }
  public static void AddPoint(FlatBufferBuilder builder, int Point) { builder.AddInt(3, Point, 0); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(4, UserID, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(5, GuildID, 0); }
  public static void AddName(FlatBufferBuilder builder, VectorOffset NameOffset) { builder.AddOffset(6, NameOffset.Value, 0); }
  public static VectorOffset CreateNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddNickName(FlatBufferBuilder builder, VectorOffset NickNameOffset) { builder.AddOffset(7, NickNameOffset.Value, 0); }
  public static VectorOffset CreateNickNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartNickNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddImage(FlatBufferBuilder builder, short Image) { builder.AddShort(8, Image, 0); }
  public static void AddSubImage(FlatBufferBuilder builder, short SubImage) { builder.AddShort(9, SubImage, 0); }
  public static Offset<EVENT_RANKERINFO> EndEVENT_RANKERINFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<EVENT_RANKERINFO>(o);
  }
}


}
