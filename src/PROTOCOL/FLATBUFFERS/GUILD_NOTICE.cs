/*
 * Reads and writes a guild notice as a FlatBuffers table of nine slots: ids and a time as longs, a
 * signed rank byte, two ints and three byte vectors. A reader wraps a buffer position and reads
 * fields lazily through the vtable. A writer builds the UserName, Title and Contents vectors
 * before opening the object, then adds the fields and ends it to get an offset.
 */
using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

public sealed class GUILD_NOTICE : Table {
  public static GUILD_NOTICE GetRootAsGUILD_NOTICE(ByteBuffer _bb) { return GetRootAsGUILD_NOTICE(_bb, new GUILD_NOTICE()); }
  /// <summary>
  /// The obj argument is reinitialised and returned, so a caller can reuse one GUILD_NOTICE wrapper
  /// across many buffers.
  /// </summary>
  public static GUILD_NOTICE GetRootAsGUILD_NOTICE(ByteBuffer _bb, GUILD_NOTICE obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GUILD_NOTICE __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long NoticeID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : 0L; } }
  public long GuildID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : 0L; } }
  /// <summary>
  /// Read as a signed byte, so stored values above 127 come back negative, for example 0xFF reads
  /// as -1.
  /// </summary>
  public sbyte UserRank { get { int o = __offset(8); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public byte GetUserName(int j) { int o = __offset(10); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int UserNameLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns a segment over the underlying buffer, or null when the field was never written. This
  /// lets a caller tell a missing name apart from an empty one, which UserNameLength reports as 0
  /// in both cases.
  /// </summary>
  public ArraySegment<byte>? GetUserNameBytes() { return __vector_as_arraysegment(10); }
  public int LordTitle { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
  public int UserImg { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
  public byte GetTitle(int j) { int o = __offset(16); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int TitleLength { get { int o = __offset(16); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetTitleBytes() { return __vector_as_arraysegment(16); }
  public byte GetContents(int j) { int o = __offset(18); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int ContentsLength { get { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetContentsBytes() { return __vector_as_arraysegment(18); }
  public long Time { get { int o = __offset(20); return o != 0 ? bb.GetLong(o + bb_pos) : 0L; } }

  public static Offset<GUILD_NOTICE> CreateGUILD_NOTICE(FlatBufferBuilder builder, 
      long NoticeID = 0L,
      long GuildID = 0L,
      sbyte UserRank = 0,
      VectorOffset UserNameOffset = default(VectorOffset),
      int LordTitle = 0,
      int UserImg = 0,
      VectorOffset titleOffset = default(VectorOffset),
      VectorOffset contentsOffset = default(VectorOffset),
      long time = 0L) {
    // time is the last parameter but is added first, together with the other longs, so that 8-byte
    // values are placed before the 4-byte offsets and ints and the one-byte rank.
    builder.StartObject(9);
    AddTime(builder, time);
    AddGuildID(builder, GuildID);
    AddNoticeID(builder, NoticeID);
    AddContents(builder, contentsOffset);
    AddTitle(builder, titleOffset);
    AddUserImg(builder, UserImg);
    AddLordTitle(builder, LordTitle);
    AddUserName(builder, UserNameOffset);
    AddUserRank(builder, UserRank);
    return EndGUILD_NOTICE(builder);
  }

  public static void StartGUILD_NOTICE(FlatBufferBuilder builder) { builder.StartObject(9); }
  public static void AddNoticeID(FlatBufferBuilder builder, long NoticeID) { builder.AddLong(0, NoticeID, 0L); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(1, GuildID, 0L); }
  /// <summary>
  /// The last argument is the default. A value equal to it is not stored, and the getter then
  /// returns the same default, so a rank of 0 that was written and one that was omitted read back
  /// alike.
  /// </summary>
  public static void AddUserRank(FlatBufferBuilder builder, sbyte UserRank) { builder.AddSbyte(2, UserRank, 0); }
  public static void AddUserName(FlatBufferBuilder builder, VectorOffset UserNameOffset) { builder.AddOffset(3, UserNameOffset.Value, 0); }
  public static VectorOffset CreateUserNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this call the caller adds exactly numElems bytes in reverse order and calls
  /// builder.EndVector for the offset to pass to AddUserName.
  /// </summary>
  public static void StartUserNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLordTitle(FlatBufferBuilder builder, int LordTitle) { builder.AddInt(4, LordTitle, 0); }
  public static void AddUserImg(FlatBufferBuilder builder, int UserImg) { builder.AddInt(5, UserImg, 0); }
  public static void AddTitle(FlatBufferBuilder builder, VectorOffset titleOffset) { builder.AddOffset(6, titleOffset.Value, 0); }
  public static VectorOffset CreateTitleVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartTitleVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddContents(FlatBufferBuilder builder, VectorOffset contentsOffset) { builder.AddOffset(7, contentsOffset.Value, 0); }
  public static VectorOffset CreateContentsVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartContentsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddTime(FlatBufferBuilder builder, long time) { builder.AddLong(8, time, 0L); }

  /// <summary>
  /// EndObject writes the vtable and returns the table's offset. The caller passes it to
  /// builder.Finish to make it the root that GetRootAsGUILD_NOTICE expects.
  /// </summary>
  public static Offset<GUILD_NOTICE> EndGUILD_NOTICE(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GUILD_NOTICE>(o);
  }
}


}
