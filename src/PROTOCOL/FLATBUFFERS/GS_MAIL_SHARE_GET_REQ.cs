/*
 * Reads and writes a four-field FlatBuffers request with a user ID, a category byte, a mail ID and
 * a boolean. A sender builds it through Create, or through the Start, Add and End calls, followed
 * by Finish. A receiver maps the bytes with GetRootAs, and each property decodes its field
 * directly from the buffer.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
using global::System;
using global::FlatBuffers;

public sealed class GS_MAIL_SHARE_GET_REQ : Table {
  public static GS_MAIL_SHARE_GET_REQ GetRootAsGS_MAIL_SHARE_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_MAIL_SHARE_GET_REQ(_bb, new GS_MAIL_SHARE_GET_REQ()); }
  public static GS_MAIL_SHARE_GET_REQ GetRootAsGS_MAIL_SHARE_GET_REQ(ByteBuffer _bb, GS_MAIL_SHARE_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_SHARE_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable offset 4 maps to slot 0, the same slot AddUID writes, and a missing entry yields 0.
  /// </summary>
  public long UID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte Category { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public long MailID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public bool AllShare { get { int o = __offset(10); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }

  public static Offset<GS_MAIL_SHARE_GET_REQ> CreateGS_MAIL_SHARE_GET_REQ(FlatBufferBuilder builder,
      long UID = 0,
      byte Category = 0,
      long MailID = 0,
      bool AllShare = false) {
    // The two longs go in before the bool and the byte so the 8-byte values stay aligned without
    // extra padding. The 4 passed to StartObject must match the number of slots.
    builder.StartObject(4);
    GS_MAIL_SHARE_GET_REQ.AddMailID(builder, MailID);
    GS_MAIL_SHARE_GET_REQ.AddUID(builder, UID);
    GS_MAIL_SHARE_GET_REQ.AddAllShare(builder, AllShare);
    GS_MAIL_SHARE_GET_REQ.AddCategory(builder, Category);
    return GS_MAIL_SHARE_GET_REQ.EndGS_MAIL_SHARE_GET_REQ(builder);
  }

  public static void StartGS_MAIL_SHARE_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(0, UID, 0); }
  public static void AddCategory(FlatBufferBuilder builder, byte Category) { builder.AddByte(1, Category, 0); }
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(2, MailID, 0); }
  /// <summary>
  /// When false equals the default and the builder does not force defaults, the field is skipped,
  /// so AllShare reads false either way.
  /// </summary>
  public static void AddAllShare(FlatBufferBuilder builder, bool AllShare) { builder.AddBool(3, AllShare, false); }
  public static Offset<GS_MAIL_SHARE_GET_REQ> EndGS_MAIL_SHARE_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_SHARE_GET_REQ>(o);
  }
  public static void FinishGS_MAIL_SHARE_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_SHARE_GET_REQ> offset) { builder.Finish(offset.Value); }
};


}
