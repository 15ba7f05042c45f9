/*
 * Reads and writes a FlatBuffers table that carries a long mail ID and an optional nested
 * MAILCONTENTS_PICKING table. Readers call GetRootAs on a received buffer and then read each field
 * straight from the bytes. Writers build the nested contents first, then call Create or the
 * Start/Add/End sequence, and finally Finish to record the root.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
using global::System;
using global::FlatBuffers;

public sealed class GS_MAIL_REPORT_PICKING_NEW_NFY : Table {
  public static GS_MAIL_REPORT_PICKING_NEW_NFY GetRootAsGS_MAIL_REPORT_PICKING_NEW_NFY(ByteBuffer _bb) { return GetRootAsGS_MAIL_REPORT_PICKING_NEW_NFY(_bb, new GS_MAIL_REPORT_PICKING_NEW_NFY()); }
  /// <summary>
  /// The 4 bytes at the buffer's Position hold the root table's offset relative to that position,
  /// so with Position 0 and a stored 16 the table starts at byte 16.
  /// </summary>
  public static GS_MAIL_REPORT_PICKING_NEW_NFY GetRootAsGS_MAIL_REPORT_PICKING_NEW_NFY(ByteBuffer _bb, GS_MAIL_REPORT_PICKING_NEW_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_REPORT_PICKING_NEW_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable offset 4 is slot 0, and __offset gives 0 when the field was not written, so an omitted
  /// mail ID reads as 0.
  /// </summary>
  public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public MAILCONTENTS_PICKING Contents { get { return GetContents(new MAILCONTENTS_PICKING()); } }
  /// <summary>
  /// Returns null when no contents were written. Otherwise __indirect follows the stored relative
  /// offset to the nested table, and obj is filled in so a caller can reuse it.
  /// </summary>
  public MAILCONTENTS_PICKING GetContents(MAILCONTENTS_PICKING obj) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  public static Offset<GS_MAIL_REPORT_PICKING_NEW_NFY> CreateGS_MAIL_REPORT_PICKING_NEW_NFY(FlatBufferBuilder builder,
      long MailID = 0,
      Offset<MAILCONTENTS_PICKING> ContentsOffset = default(Offset<MAILCONTENTS_PICKING>)) {
    builder.StartObject(2);
    GS_MAIL_REPORT_PICKING_NEW_NFY.AddMailID(builder, MailID);
    // ContentsOffset must already exist here, because the builder cannot start another object
    // while this one is open.
    GS_MAIL_REPORT_PICKING_NEW_NFY.AddContents(builder, ContentsOffset);
    return GS_MAIL_REPORT_PICKING_NEW_NFY.EndGS_MAIL_REPORT_PICKING_NEW_NFY(builder);
  }

  public static void StartGS_MAIL_REPORT_PICKING_NEW_NFY(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0); }
  public static void AddContents(FlatBufferBuilder builder, Offset<MAILCONTENTS_PICKING> ContentsOffset) { builder.AddOffset(1, ContentsOffset.Value, 0); }
  public static Offset<GS_MAIL_REPORT_PICKING_NEW_NFY> EndGS_MAIL_REPORT_PICKING_NEW_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_REPORT_PICKING_NEW_NFY>(o);
  }
  public static void FinishGS_MAIL_REPORT_PICKING_NEW_NFYBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_REPORT_PICKING_NEW_NFY> offset) { builder.Finish(offset.Value); }
};


}
