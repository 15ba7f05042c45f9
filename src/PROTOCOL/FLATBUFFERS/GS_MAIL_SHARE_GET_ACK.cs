/*
 * Reads and writes a four-field FlatBuffers reply holding an int result code, a category byte, a
 * long mail ID and a flag. Receivers wrap the bytes with GetRootAs and read each field on demand.
 * Senders call Create, or Start followed by the Add methods and End, and then Finish.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
using global::System;
using global::FlatBuffers;

public sealed class GS_MAIL_SHARE_GET_ACK : Table {
  public static GS_MAIL_SHARE_GET_ACK GetRootAsGS_MAIL_SHARE_GET_ACK(ByteBuffer _bb) { return GetRootAsGS_MAIL_SHARE_GET_ACK(_bb, new GS_MAIL_SHARE_GET_ACK()); }
  public static GS_MAIL_SHARE_GET_ACK GetRootAsGS_MAIL_SHARE_GET_ACK(ByteBuffer _bb, GS_MAIL_SHARE_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_SHARE_GET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public byte Category { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public long MailID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// The flag is stored as one byte: any nonzero byte reads as true, and an absent field reads as
  /// false.
  /// </summary>
  public bool AutoReplay { get { int o = __offset(10); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }

  public static Offset<GS_MAIL_SHARE_GET_ACK> CreateGS_MAIL_SHARE_GET_ACK(FlatBufferBuilder builder,
      int Result = 0,
      byte Category = 0,
      long MailID = 0,
      bool AutoReplay = false) {
    // Fields are added widest first (8-byte, then 4-byte, then 1-byte) rather than in slot order,
    // which keeps alignment padding small. The slot numbers, not the call order, decide where
    // readers find each field.
    builder.StartObject(4);
    GS_MAIL_SHARE_GET_ACK.AddMailID(builder, MailID);
    GS_MAIL_SHARE_GET_ACK.AddResult(builder, Result);
    GS_MAIL_SHARE_GET_ACK.AddAutoReplay(builder, AutoReplay);
    GS_MAIL_SHARE_GET_ACK.AddCategory(builder, Category);
    return GS_MAIL_SHARE_GET_ACK.EndGS_MAIL_SHARE_GET_ACK(builder);
  }

  public static void StartGS_MAIL_SHARE_GET_ACK(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddCategory(FlatBufferBuilder builder, byte Category) { builder.AddByte(1, Category, 0); }
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(2, MailID, 0); }
  /// <summary>
  /// Unless the builder forces defaults, passing false matches the default, so nothing is written
  /// and the reader falls back to false.
  /// </summary>
  public static void AddAutoReplay(FlatBufferBuilder builder, bool AutoReplay) { builder.AddBool(3, AutoReplay, false); }
  public static Offset<GS_MAIL_SHARE_GET_ACK> EndGS_MAIL_SHARE_GET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_SHARE_GET_ACK>(o);
  }
  public static void FinishGS_MAIL_SHARE_GET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_SHARE_GET_ACK> offset) { builder.Finish(offset.Value); }
};


}
