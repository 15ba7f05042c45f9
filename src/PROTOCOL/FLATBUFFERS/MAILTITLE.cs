/*
 * Reads and writes a mail header as a FlatBuffers table of ten slots: id and times as longs, three
 * flags, a short type, a byte category, and title and summary byte vectors. Reading goes through
 * GetRootAsMAILTITLE or __init, then through the vtable for each field. Writing builds the two
 * vectors first, then opens the object with StartMAILTITLE or CreateMAILTITLE, adds the fields and
 * closes it with EndMAILTITLE.
 */
using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

public sealed class MAILTITLE : Table {
  public static MAILTITLE GetRootAsMAILTITLE(ByteBuffer _bb) { return GetRootAsMAILTITLE(_bb, new MAILTITLE()); }
  public static MAILTITLE GetRootAsMAILTITLE(ByteBuffer _bb, MAILTITLE obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public MAILTITLE __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : 0L; } }
  public long SendTime { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : 0L; } }
  public long ExpireTime { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : 0L; } }
  /// <summary>
  /// Stored as one byte; any nonzero byte reads as true, and an absent field reads as false.
  /// </summary>
  public bool IsKeep { get { int o = __offset(10); return o != 0 ? 0 != bb.Get(o + bb_pos) : false; } }
  public bool IsRead { get { int o = __offset(12); return o != 0 ? 0 != bb.Get(o + bb_pos) : false; } }
  public bool HasAppendings { get { int o = __offset(14); return o != 0 ? 0 != bb.Get(o + bb_pos) : false; } }
  /// <summary>
  /// Read as a signed 16-bit value, so it covers -32768 to 32767.
  /// </summary>
  public short MailType { get { int o = __offset(16); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public byte MailCategory { get { int o = __offset(18); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte GetTitle(int j) { int o = __offset(20); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int TitleLength { get { int o = __offset(20); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns null when no title was written, otherwise a segment of TitleLength bytes over the
  /// buffer.
  /// </summary>
  public ArraySegment<byte>? GetTitleBytes() { return __vector_as_arraysegment(20); }
  public byte GetSummary(int j) { int o = __offset(22); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int SummaryLength { get { int o = __offset(22); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetSummaryBytes() { return __vector_as_arraysegment(22); }

  public static Offset<MAILTITLE> CreateMAILTITLE(FlatBufferBuilder builder, 
      long MailID = 0L,
      long SendTime = 0L,
      long ExpireTime = 0L,
      bool IsKeep = false,
      bool IsRead = false,
      bool HasAppendings = false,
      short MailType = 0,
      byte MailCategory = 0,
      VectorOffset TitleOffset = default(VectorOffset),
      VectorOffset SummaryOffset = default(VectorOffset)) {
    // Fields are added by size: the three longs, then the two vector offsets, then the short, then
    // the byte and the three bools. This keeps alignment padding small, and each value still lands
    // in its own slot.
    builder.StartObject(10);
    AddExpireTime(builder, ExpireTime);
    AddSendTime(builder, SendTime);
    AddMailID(builder, MailID);
    AddSummary(builder, SummaryOffset);
    AddTitle(builder, TitleOffset);
    AddMailType(builder, MailType);
    AddMailCategory(builder, MailCategory);
    AddHasAppendings(builder, HasAppendings);
    AddIsRead(builder, IsRead);
    AddIsKeep(builder, IsKeep);
    return EndMAILTITLE(builder);
  }

  public static void StartMAILTITLE(FlatBufferBuilder builder) { builder.StartObject(10); }
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0L); }
  public static void AddSendTime(FlatBufferBuilder builder, long SendTime) { builder.AddLong(1, SendTime, 0L); }
  public static void AddExpireTime(FlatBufferBuilder builder, long ExpireTime) { builder.AddLong(2, ExpireTime, 0L); }
  /// <summary>
  /// false is the default, so only true is stored; an omitted flag and a false flag both read back
  /// as false.
  /// </summary>
  public static void AddIsKeep(FlatBufferBuilder builder, bool IsKeep) { builder.AddBool(3, IsKeep, false); }
  public static void AddIsRead(FlatBufferBuilder builder, bool IsRead) { builder.AddBool(4, IsRead, false); }
  public static void AddHasAppendings(FlatBufferBuilder builder, bool HasAppendings) { builder.AddBool(5, HasAppendings, false); }
  public static void AddMailType(FlatBufferBuilder builder, short MailType) { builder.AddShort(6, MailType, 0); }
  public static void AddMailCategory(FlatBufferBuilder builder, byte MailCategory) { builder.AddByte(7, MailCategory, 0); }
  public static void AddTitle(FlatBufferBuilder builder, VectorOffset TitleOffset) { builder.AddOffset(8, TitleOffset.Value, 0); }
  /// <summary>
  /// Bytes go in from last to first because the builder writes toward lower addresses, which leaves
  /// them in their original order in the finished buffer.
  /// </summary>
  public static VectorOffset CreateTitleVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartTitleVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddSummary(FlatBufferBuilder builder, VectorOffset SummaryOffset) { builder.AddOffset(9, SummaryOffset.Value, 0); }
  public static VectorOffset CreateSummaryVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartSummaryVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }

  /// <summary>
  /// EndObject writes the vtable for the ten slots and returns the table's offset, ready for
  /// builder.Finish or for use as a field of another table.
  /// </summary>
  public static Offset<MAILTITLE> EndMAILTITLE(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<MAILTITLE>(o);
  }
}


}
