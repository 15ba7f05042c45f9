/*
 * Serializes and reads a FlatBuffers table carrying a long MailID and a bool IsKeep. Absent fields
 * read as 0 and false. Building runs through Start, Add, End and Finish, or through the Create
 * shortcut.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_KEEP_SET_ACK : Table {
  public static GS_MAIL_KEEP_SET_ACK GetRootAsGS_MAIL_KEEP_SET_ACK(ByteBuffer _bb) { return GetRootAsGS_MAIL_KEEP_SET_ACK(_bb, new GS_MAIL_KEEP_SET_ACK()); }
  public static GS_MAIL_KEEP_SET_ACK GetRootAsGS_MAIL_KEEP_SET_ACK(ByteBuffer _bb, GS_MAIL_KEEP_SET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_KEEP_SET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Entry 4 is slot 0 (MailID) and entry 6 is slot 1 (IsKeep).
  /// </summary>
  public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Any non-zero byte reads as true.
  /// </summary>
  public bool IsKeep { get { int o = __offset(6); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }

  public static Offset<GS_MAIL_KEEP_SET_ACK> CreateGS_MAIL_KEEP_SET_ACK(FlatBufferBuilder builder,
      long MailID = 0,
      bool IsKeep = false) {
    // The long goes in before the bool so the larger value is aligned with less padding.
    builder.StartObject(2);
    AddMailID(builder, MailID);
    AddIsKeep(builder, IsKeep);
    return EndGS_MAIL_KEEP_SET_ACK(builder);
  }

  public static void StartGS_MAIL_KEEP_SET_ACK(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// Values equal to the default 0 are skipped, and the getter still returns 0 for them.
  /// </summary>
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0); }
  public static void AddIsKeep(FlatBufferBuilder builder, bool IsKeep) { builder.AddBool(1, IsKeep, false); }
  public static Offset<GS_MAIL_KEEP_SET_ACK> EndGS_MAIL_KEEP_SET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_KEEP_SET_ACK>(o);
  }
  public static void FinishGS_MAIL_KEEP_SET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_KEEP_SET_ACK> offset) { builder.Finish(offset.Value); }
};


}
