/*
 * Serializes and reads a FlatBuffers table of a long MailID and a bool IsKeep. Getters fall back
 * to 0 and false when a field was not stored. Writers use Start, the Add methods, End and Finish,
 * or the Create shortcut.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_KEEP_SET_REQ : Table {
  public static GS_MAIL_KEEP_SET_REQ GetRootAsGS_MAIL_KEEP_SET_REQ(ByteBuffer _bb) { return GetRootAsGS_MAIL_KEEP_SET_REQ(_bb, new GS_MAIL_KEEP_SET_REQ()); }
  public static GS_MAIL_KEEP_SET_REQ GetRootAsGS_MAIL_KEEP_SET_REQ(ByteBuffer _bb, GS_MAIL_KEEP_SET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_KEEP_SET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable entries 4 and 6 match slots 0 and 1 in the Add methods.
  /// </summary>
  public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Reads true for any non-zero byte.
  /// </summary>
  public bool IsKeep { get { int o = __offset(6); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }

  public static Offset<GS_MAIL_KEEP_SET_REQ> CreateGS_MAIL_KEEP_SET_REQ(FlatBufferBuilder builder,
      long MailID = 0,
      bool IsKeep = false) {
    // Adding the 8-byte field before the 1-byte one keeps alignment padding small.
    builder.StartObject(2);
    AddMailID(builder, MailID);
    AddIsKeep(builder, IsKeep);
    return EndGS_MAIL_KEEP_SET_REQ(builder);
  }

  public static void StartGS_MAIL_KEEP_SET_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// A MailID of 0 matches the default and is not written, and it reads back as 0.
  /// </summary>
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0); }
  public static void AddIsKeep(FlatBufferBuilder builder, bool IsKeep) { builder.AddBool(1, IsKeep, false); }
  public static Offset<GS_MAIL_KEEP_SET_REQ> EndGS_MAIL_KEEP_SET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_KEEP_SET_REQ>(o);
  }
  public static void FinishGS_MAIL_KEEP_SET_REQBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_KEEP_SET_REQ> offset) { builder.Finish(offset.Value); }
};


}
