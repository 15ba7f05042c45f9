/*
 * Reads and writes an 18-field FlatBuffers table of chat data: a byte, ints, longs, shorts and
 * five byte vectors. To write one, build every needed vector first with the Create*Vector helpers
 * or the Start*Vector pair, and keep the returned VectorOffsets. Then call CreateCHAT_INFO_BASE,
 * or call StartCHAT_INFO_BASE, the Add methods and EndCHAT_INFO_BASE yourself. Readers get a view
 * with GetRootAsCHAT_INFO_BASE and read fields lazily from the shared ByteBuffer. Every accessor
 * falls back to 0 or null when its field was not written.
 */
namespace PROTOCOL.FLATBUFFERS
{
using System;
using FlatBuffers;

public sealed class CHAT_INFO_BASE : Table {
  public static CHAT_INFO_BASE GetRootAsCHAT_INFO_BASE(ByteBuffer _bb) { return GetRootAsCHAT_INFO_BASE(_bb, new CHAT_INFO_BASE()); }
  /// <summary>
  /// The int at the buffer's current position is the root offset, relative to that position, so the
  /// table starts at position + that value. This overload reinitialises the given instance instead
  /// of allocating a new one.
  /// </summary>
  public static CHAT_INFO_BASE GetRootAsCHAT_INFO_BASE(ByteBuffer _bb, CHAT_INFO_BASE obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public CHAT_INFO_BASE __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Each accessor's vtable offset is 4 + 2 * slot; ChatType is slot 0, so its offset is 4.
  /// __offset returns 0 when the vtable has no entry for the field.
  /// </summary>
  public byte ChatType { get { int o = __offset(4); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  /// <summary>
  /// Reads byte j of the vector data. Nothing here checks j against MessageLength, and an absent
  /// vector gives 0 for every j.
  /// </summary>
  public byte GetMessage(int j) { int o = __offset(6); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int MessageLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns null when the field is absent, so callers can tell a missing vector from an empty one,
  /// which gives a zero-length segment.
  /// </summary>
  public ArraySegment<byte>? GetMessageBytes() { return __vector_as_arraysegment(6); }
  /// <summary>
  /// The long fields are read at table start plus the field offset. A stored 0 and an absent field
  /// both read back as 0.
  /// </summary>
  public long ChatID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int ServerID { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long SendTime { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long UserIDSender { get { int o = __offset(14); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildIDSender { get { int o = __offset(16); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int LordImgIdxSend { get { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte GetLordNameSender(int j) { int o = __offset(20); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int LordNameSenderLength { get { int o = __offset(20); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetLordNameSenderBytes() { return __vector_as_arraysegment(20); }
  public int LordTitle { get { int o = __offset(22); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte GetGuildNameSender(int j) { int o = __offset(24); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int GuildNameSenderLength { get { int o = __offset(24); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetGuildNameSenderBytes() { return __vector_as_arraysegment(24); }
  public long UserIDReceiver { get { int o = __offset(26); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte GetLordNameReceiver(int j) { int o = __offset(28); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int LordNameReceiverLength { get { int o = __offset(28); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetLordNameReceiverBytes() { return __vector_as_arraysegment(28); }
  public byte GetGuildNameReceiver(int j) { int o = __offset(30); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int GuildNameReceiverLength { get { int o = __offset(30); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetGuildNameReceiverBytes() { return __vector_as_arraysegment(30); }
  public int LordImgIdxReceiver { get { int o = __offset(32); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte GetParam(int j) { int o = __offset(34); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int ParamLength { get { int o = __offset(34); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetParamBytes() { return __vector_as_arraysegment(34); }
  /// <summary>
  /// Slot 16 maps to vtable offset 4 + 2*16 = 36, and LordImage in slot 17 maps to 38.
  /// </summary>
  public short LordLevel { get { int o = __offset(36); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short LordImage { get { int o = __offset(38); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  /// <summary>
  /// Builds the whole table in one call. Any vector offsets it takes must already be built in the
  /// same builder, because it opens the table itself.
  /// </summary>
  public static Offset<CHAT_INFO_BASE> CreateCHAT_INFO_BASE(FlatBufferBuilder builder,
      byte ChatType = 0,
      VectorOffset MessageOffset = default(VectorOffset),
      long ChatID = 0,
      int ServerID = 0,
      long SendTime = 0,
      long UserIDSender = 0,
      long GuildIDSender = 0,
      int LordImgIdxSend = 0,
      VectorOffset LordNameSenderOffset = default(VectorOffset),
      int LordTitle = 0,
      VectorOffset GuildNameSenderOffset = default(VectorOffset),
      long UserIDReceiver = 0,
      VectorOffset LordNameReceiverOffset = default(VectorOffset),
      VectorOffset GuildNameReceiverOffset = default(VectorOffset),
      int LordImgIdxReceiver = 0,
      VectorOffset ParamOffset = default(VectorOffset),
      short LordLevel = 0,
      short LordImage = 0) {
    // The 18 passed here must match the number of slots. The Add methods then use slot numbers 0
    // to 17, in any order.
    builder.StartObject(18);
    // The eight-byte long fields are added first, then the four-byte offsets and ints, then the
    // shorts, and the byte last. Ordering by size this way keeps alignment padding inside the
    // table small.
    CHAT_INFO_BASE.AddUserIDReceiver(builder, UserIDReceiver);
    CHAT_INFO_BASE.AddGuildIDSender(builder, GuildIDSender);
    CHAT_INFO_BASE.AddUserIDSender(builder, UserIDSender);
    CHAT_INFO_BASE.AddSendTime(builder, SendTime);
    CHAT_INFO_BASE.AddChatID(builder, ChatID);
    // A VectorOffset left at its default has Value 0. AddOffset treats 0 as its default and writes
    // nothing, so that vector reads back as absent.
    CHAT_INFO_BASE.AddParam(builder, ParamOffset);
    CHAT_INFO_BASE.AddLordImgIdxReceiver(builder, LordImgIdxReceiver);
    CHAT_INFO_BASE.AddGuildNameReceiver(builder, GuildNameReceiverOffset);
    CHAT_INFO_BASE.AddLordNameReceiver(builder, LordNameReceiverOffset);
    CHAT_INFO_BASE.AddGuildNameSender(builder, GuildNameSenderOffset);
    CHAT_INFO_BASE.AddLordTitle(builder, LordTitle);
    CHAT_INFO_BASE.AddLordNameSender(builder, LordNameSenderOffset);
    CHAT_INFO_BASE.AddLordImgIdxSend(builder, LordImgIdxSend);
    CHAT_INFO_BASE.AddServerID(builder, ServerID);
    CHAT_INFO_BASE.AddMessage(builder, MessageOffset);
    // The two-byte shorts come after all the four-byte fields and before the one-byte ChatType.
    CHAT_INFO_BASE.AddLordImage(builder, LordImage);
    CHAT_INFO_BASE.AddLordLevel(builder, LordLevel);
    CHAT_INFO_BASE.AddChatType(builder, ChatType);
    return CHAT_INFO_BASE.EndCHAT_INFO_BASE(builder);
  }

  public static void StartCHAT_INFO_BASE(FlatBufferBuilder builder) { builder.StartObject(18); }
  /// <summary>
  /// Like every Add method here, this skips the write when the value equals the default of 0,
  /// unless the builder forces defaults.
  /// </summary>
  public static void AddChatType(FlatBufferBuilder builder, byte ChatType) { builder.AddByte(0, ChatType, 0); }
  public static void AddMessage(FlatBufferBuilder builder, VectorOffset MessageOffset) { builder.AddOffset(1, MessageOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so the loop adds bytes from the last index to the first to
  /// leave them in their original order. For example, {1,2,3} is added as 3,2,1 and read back as
  /// 1,2,3. An empty array yields a valid zero-length vector.
  /// </summary>
  public static VectorOffset CreateMessageVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this call, the caller must add exactly numElems bytes in reverse order and then call
  /// builder.EndVector to get the VectorOffset. All of this must happen before the table is
  /// started.
  /// </summary>
  public static void StartMessageVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddChatID(FlatBufferBuilder builder, long ChatID) { builder.AddLong(2, ChatID, 0); }
  public static void AddServerID(FlatBufferBuilder builder, int ServerID) { builder.AddInt(3, ServerID, 0); }
  public static void AddSendTime(FlatBufferBuilder builder, long SendTime) { builder.AddLong(4, SendTime, 0); }
  public static void AddUserIDSender(FlatBufferBuilder builder, long UserIDSender) { builder.AddLong(5, UserIDSender, 0); }
  public static void AddGuildIDSender(FlatBufferBuilder builder, long GuildIDSender) { builder.AddLong(6, GuildIDSender, 0); }
  public static void AddLordImgIdxSend(FlatBufferBuilder builder, int LordImgIdxSend) { builder.AddInt(7, LordImgIdxSend, 0); }
  public static void AddLordNameSender(FlatBufferBuilder builder, VectorOffset LordNameSenderOffset) { builder.AddOffset(8, LordNameSenderOffset.Value, 0); }
  public static VectorOffset CreateLordNameSenderVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartLordNameSenderVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLordTitle(FlatBufferBuilder builder, int LordTitle) { builder.AddInt(9, LordTitle, 0); }
  public static void AddGuildNameSender(FlatBufferBuilder builder, VectorOffset GuildNameSenderOffset) { builder.AddOffset(10, GuildNameSenderOffset.Value, 0); }
  public static VectorOffset CreateGuildNameSenderVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartGuildNameSenderVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddUserIDReceiver(FlatBufferBuilder builder, long UserIDReceiver) { builder.AddLong(11, UserIDReceiver, 0); }
  public static void AddLordNameReceiver(FlatBufferBuilder builder, VectorOffset LordNameReceiverOffset) { builder.AddOffset(12, LordNameReceiverOffset.Value, 0); }
  public static VectorOffset CreateLordNameReceiverVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartLordNameReceiverVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddGuildNameReceiver(FlatBufferBuilder builder, VectorOffset GuildNameReceiverOffset) { builder.AddOffset(13, GuildNameReceiverOffset.Value, 0); }
  public static VectorOffset CreateGuildNameReceiverVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartGuildNameReceiverVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLordImgIdxReceiver(FlatBufferBuilder builder, int LordImgIdxReceiver) { builder.AddInt(14, LordImgIdxReceiver, 0); }
  public static void AddParam(FlatBufferBuilder builder, VectorOffset ParamOffset) { builder.AddOffset(15, ParamOffset.Value, 0); }
  public static VectorOffset CreateParamVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartParamVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLordLevel(FlatBufferBuilder builder, short LordLevel) { builder.AddShort(16, LordLevel, 0); }
  public static void AddLordImage(FlatBufferBuilder builder, short LordImage) { builder.AddShort(17, LordImage, 0); }
  /// <summary>
  /// EndObject writes the vtable for the fields added since StartObject and returns the table's
  /// offset, which can then be used as a root or nested in another table.
  /// </summary>
  public static Offset<CHAT_INFO_BASE> EndCHAT_INFO_BASE(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<CHAT_INFO_BASE>(o);
  }
};


}
