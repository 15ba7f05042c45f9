/*
 * Reads and writes mail contents as a FlatBuffers table of ten slots: a mail id, lord title and
 * image fields, a billing flag and six byte vectors holding names, contents, appendings, a
 * parameter blob and billing data. A reader positions the wrapper on a table and reads each field
 * on demand, getting 0 or null for fields that were not written. A writer must create every vector
 * it needs before StartMAILCONTENTS or CreateMAILCONTENTS, because the builder allows only one
 * open object or vector at a time.
 */
using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{

using global::FlatBuffers;

public sealed class MAILCONTENTS : Table {
  public static MAILCONTENTS GetRootAsMAILCONTENTS(ByteBuffer _bb) { return GetRootAsMAILCONTENTS(_bb, new MAILCONTENTS()); }
  /// <summary>
  /// The root offset stored at the buffer's Position is added to Position to find the table start.
  /// </summary>
  public static MAILCONTENTS GetRootAsMAILCONTENTS(ByteBuffer _bb, MAILCONTENTS obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public MAILCONTENTS __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slot numbers map to vtable offsets as 4 + 2n: MailID is slot 0 at offset 4, and BillingInfo is
  /// slot 9 at 4 + 18 = 22.
  /// </summary>
  public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : 0L; } }
  public byte GetGuildName(int j) { int o = __offset(6); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int GuildNameLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetGuildNameBytes() { return __vector_as_arraysegment(6); }
  public byte GetLordName(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int LordNameLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetLordNameBytes() { return __vector_as_arraysegment(8); }
  public int LordTitle { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : 0; } }
  /// <summary>
  /// An unsigned byte, so it holds 0 to 255; values outside that range cannot be encoded in this
  /// field.
  /// </summary>
  public byte LordImgID { get { int o = __offset(12); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte GetContents(int j) { int o = __offset(14); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int ContentsLength { get { int o = __offset(14); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetContentsBytes() { return __vector_as_arraysegment(14); }
  public byte GetAppendings(int j) { int o = __offset(16); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int AppendingsLength { get { int o = __offset(16); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetAppendingsBytes() { return __vector_as_arraysegment(16); }
  public byte GetParam(int j) { int o = __offset(18); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int ParamLength { get { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetParamBytes() { return __vector_as_arraysegment(18); }
  /// <summary>
  /// Kept as a raw byte rather than a bool, so any value 0 to 255 comes back as written, and an
  /// absent field reads as 0.
  /// </summary>
  public byte IsBilling { get { int o = __offset(20); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  /// <summary>
  /// Vector bytes start at __vector(o), so j indexes from the first element. j should stay below
  /// BillingInfoLength; the read does not check it.
  /// </summary>
  public byte GetBillingInfo(int j) { int o = __offset(22); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int BillingInfoLength { get { int o = __offset(22); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Gives null when BillingInfo is absent, otherwise a segment over the buffer of
  /// BillingInfoLength bytes.
  /// </summary>
  public ArraySegment<byte>? GetBillingInfoBytes() { return __vector_as_arraysegment(22); }

  public static Offset<MAILCONTENTS> CreateMAILCONTENTS(FlatBufferBuilder builder, 
      long MailID = 0L,
      VectorOffset GuildNameOffset = default(VectorOffset),
      VectorOffset LordNameOffset = default(VectorOffset),
      int LordTitle = 0,
      byte LordImgID = 0,
      VectorOffset ContentsOffset = default(VectorOffset),
      VectorOffset AppendingsOffset = default(VectorOffset),
      VectorOffset ParamOffset = default(VectorOffset),
      byte IsBilling = 0,
      VectorOffset BillingInfoOffset = default(VectorOffset)) {
    // The ten slots are written in size order rather than slot order: the long first, then the
    // five vector offsets and the int, then the two bytes. An unused VectorOffset parameter left
    // at its default has value 0 and is skipped by AddOffset, so that vector reads back as absent.
    builder.StartObject(10);
    AddMailID(builder, MailID);
    AddBillingInfo(builder, BillingInfoOffset);
    AddParam(builder, ParamOffset);
    AddAppendings(builder, AppendingsOffset);
    AddContents(builder, ContentsOffset);
    AddLordTitle(builder, LordTitle);
    AddLordName(builder, LordNameOffset);
    AddGuildName(builder, GuildNameOffset);
    AddIsBilling(builder, IsBilling);
    AddLordImgID(builder, LordImgID);
    return EndMAILCONTENTS(builder);
  }

  public static void StartMAILCONTENTS(FlatBufferBuilder builder) { builder.StartObject(10); }
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0L); }
  /// <summary>
  /// The third argument 0 is the default offset; an offset equal to it is not written. This is how
  /// a default(VectorOffset) passed in leaves the GuildName slot empty.
  /// </summary>
  public static void AddGuildName(FlatBufferBuilder builder, VectorOffset GuildNameOffset) { builder.AddOffset(1, GuildNameOffset.Value, 0); }
  /// <summary>
  /// Pushes the bytes from last to first because the builder grows toward the start of its buffer;
  /// the returned offset stays valid only within the same builder.
  /// </summary>
  public static VectorOffset CreateGuildNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartGuildNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLordName(FlatBufferBuilder builder, VectorOffset LordNameOffset) { builder.AddOffset(2, LordNameOffset.Value, 0); }
  public static VectorOffset CreateLordNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartLordNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLordTitle(FlatBufferBuilder builder, int LordTitle) { builder.AddInt(3, LordTitle, 0); }
  public static void AddLordImgID(FlatBufferBuilder builder, byte LordImgID) { builder.AddByte(4, LordImgID, 0); }
  public static void AddContents(FlatBufferBuilder builder, VectorOffset ContentsOffset) { builder.AddOffset(5, ContentsOffset.Value, 0); }
  public static VectorOffset CreateContentsVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartContentsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddAppendings(FlatBufferBuilder builder, VectorOffset AppendingsOffset) { builder.AddOffset(6, AppendingsOffset.Value, 0); }
  public static VectorOffset CreateAppendingsVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartAppendingsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddParam(FlatBufferBuilder builder, VectorOffset ParamOffset) { builder.AddOffset(7, ParamOffset.Value, 0); }
  public static VectorOffset CreateParamVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartParamVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddIsBilling(FlatBufferBuilder builder, byte IsBilling) { builder.AddByte(8, IsBilling, 0); }
  public static void AddBillingInfo(FlatBufferBuilder builder, VectorOffset BillingInfoOffset) { builder.AddOffset(9, BillingInfoOffset.Value, 0); }
  public static VectorOffset CreateBillingInfoVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this call the caller adds numElems bytes in reverse order and calls builder.EndVector
  /// before starting the table.
  /// </summary>
  public static void StartBillingInfoVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }

  /// <summary>
  /// Closes the object opened by StartMAILCONTENTS or CreateMAILCONTENTS and wraps the table
  /// position in a typed offset for use as a child field or as the finished root.
  /// </summary>
  public static Offset<MAILCONTENTS> EndMAILCONTENTS(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<MAILCONTENTS>(o);
  }
}


}
