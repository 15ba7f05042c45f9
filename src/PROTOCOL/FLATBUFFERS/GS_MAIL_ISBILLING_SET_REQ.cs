/*
 * Serializes and reads a FlatBuffers table with a long MailID and a bool IsBilling. Getters return
 * 0 or false when a field is missing. Writers call Start, the Add methods, End and then Finish, or
 * use the Create shortcut.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_ISBILLING_SET_REQ : Table {
  public static GS_MAIL_ISBILLING_SET_REQ GetRootAsGS_MAIL_ISBILLING_SET_REQ(ByteBuffer _bb) { return GetRootAsGS_MAIL_ISBILLING_SET_REQ(_bb, new GS_MAIL_ISBILLING_SET_REQ()); }
  public static GS_MAIL_ISBILLING_SET_REQ GetRootAsGS_MAIL_ISBILLING_SET_REQ(ByteBuffer _bb, GS_MAIL_ISBILLING_SET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_ISBILLING_SET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable entry 4 maps to slot 0 and entry 6 maps to slot 1, matching AddMailID and AddIsBilling.
  /// </summary>
  public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// A non-zero byte means true.
  /// </summary>
  public bool IsBilling { get { int o = __offset(6); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }

  public static Offset<GS_MAIL_ISBILLING_SET_REQ> CreateGS_MAIL_ISBILLING_SET_REQ(FlatBufferBuilder builder,
      long MailID = 0,
      bool IsBilling = false) {
    // The 8-byte long is added before the 1-byte bool to limit alignment padding.
    builder.StartObject(2);
    AddMailID(builder, MailID);
    AddIsBilling(builder, IsBilling);
    return EndGS_MAIL_ISBILLING_SET_REQ(builder);
  }

  public static void StartGS_MAIL_ISBILLING_SET_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// A MailID of 0 or an IsBilling of false equals the default and is omitted from the buffer, and
  /// each reads back as that default.
  /// </summary>
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0); }
  public static void AddIsBilling(FlatBufferBuilder builder, bool IsBilling) { builder.AddBool(1, IsBilling, false); }
  public static Offset<GS_MAIL_ISBILLING_SET_REQ> EndGS_MAIL_ISBILLING_SET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_ISBILLING_SET_REQ>(o);
  }
  public static void FinishGS_MAIL_ISBILLING_SET_REQBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_ISBILLING_SET_REQ> offset) { builder.Finish(offset.Value); }
};


}
