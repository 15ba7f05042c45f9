/*
 * Wraps a one-field FlatBuffers table carrying a single 64-bit mail ID. It is written through
 * StartObject, AddMailID and EndObject, or in one CreateGS_MAIL_CONTENTS_GET_REQ call, and then
 * Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_CONTENTS_GET_REQ : Table {
  public GS_MAIL_CONTENTS_GET_REQ() { }
  public static GS_MAIL_CONTENTS_GET_REQ GetRootAsGS_MAIL_CONTENTS_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_MAIL_CONTENTS_GET_REQ(_bb, new GS_MAIL_CONTENTS_GET_REQ()); }
  public static GS_MAIL_CONTENTS_GET_REQ GetRootAsGS_MAIL_CONTENTS_GET_REQ(ByteBuffer _bb, GS_MAIL_CONTENTS_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_CONTENTS_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// The long is stored inline in the table, so it is read straight at its field offset with no
  /// indirection; 0 comes back when it is absent.
  /// </summary>
  public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_MAIL_CONTENTS_GET_REQ> CreateGS_MAIL_CONTENTS_GET_REQ(FlatBufferBuilder builder,
      long MailID = 0) {
    builder.StartObject(1);
    GS_MAIL_CONTENTS_GET_REQ.AddMailID(builder, MailID);
    return GS_MAIL_CONTENTS_GET_REQ.EndGS_MAIL_CONTENTS_GET_REQ(builder);
  }

  public static void StartGS_MAIL_CONTENTS_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// Writing 0 leaves the field out of the buffer, which a reader cannot tell apart from an
  /// explicit 0.
  /// </summary>
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0); }
  public static Offset<GS_MAIL_CONTENTS_GET_REQ> EndGS_MAIL_CONTENTS_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_CONTENTS_GET_REQ>(o);
  }
  public static void FinishGS_MAIL_CONTENTS_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_CONTENTS_GET_REQ> offset) { builder.Finish(offset.Value); }
};
}
