/*
 * Wraps a FlatBuffers table that pairs an optional nested MAILCONTENTS table with an int count.
 * Reading follows the stored offset to the nested table. Writing needs the MAILCONTENTS table
 * finished before this object is started, because the builder cannot nest construction and takes
 * only its offset.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_CONTENTS_GET_ACK : Table {
  public GS_MAIL_CONTENTS_GET_ACK() { }
  public static GS_MAIL_CONTENTS_GET_ACK GetRootAsGS_MAIL_CONTENTS_GET_ACK(ByteBuffer _bb) { return GetRootAsGS_MAIL_CONTENTS_GET_ACK(_bb, new GS_MAIL_CONTENTS_GET_ACK()); }
  public static GS_MAIL_CONTENTS_GET_ACK GetRootAsGS_MAIL_CONTENTS_GET_ACK(ByteBuffer _bb, GS_MAIL_CONTENTS_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_CONTENTS_GET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Allocates a new MAILCONTENTS wrapper on each read, while GetContents lets a caller reuse one;
  /// both give null when the field is absent.
  /// </summary>
  public MAILCONTENTS Contents { get { return GetContents(new MAILCONTENTS()); } }
  public MAILCONTENTS GetContents(MAILCONTENTS obj) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  /// <summary>
  /// Slot id 1 maps to vtable offset 6 (4 + 2 × 1), the field AddNewCount writes; an absent field
  /// reads as 0.
  /// </summary>
  public int NewCount { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_MAIL_CONTENTS_GET_ACK> CreateGS_MAIL_CONTENTS_GET_ACK(FlatBufferBuilder builder,
      Offset<MAILCONTENTS> ContentsOffset = default(Offset<MAILCONTENTS>),
      int NewCount = 0) {
    builder.StartObject(2);
    GS_MAIL_CONTENTS_GET_ACK.AddNewCount(builder, NewCount);
    GS_MAIL_CONTENTS_GET_ACK.AddContents(builder, ContentsOffset);
    return GS_MAIL_CONTENTS_GET_ACK.EndGS_MAIL_CONTENTS_GET_ACK(builder);
  }

  public static void StartGS_MAIL_CONTENTS_GET_ACK(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddContents(FlatBufferBuilder builder, Offset<MAILCONTENTS> ContentsOffset) { builder.AddOffset(0, ContentsOffset.Value, 0); }
  /// <summary>
  /// The builder leaves out a value equal to the default 0, and the reader reports such a missing
  /// field as 0 anyway.
  /// </summary>
  public static void AddNewCount(FlatBufferBuilder builder, int NewCount) { builder.AddInt(1, NewCount, 0); }
  public static Offset<GS_MAIL_CONTENTS_GET_ACK> EndGS_MAIL_CONTENTS_GET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_CONTENTS_GET_ACK>(o);
  }
  public static void FinishGS_MAIL_CONTENTS_GET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_CONTENTS_GET_ACK> offset) { builder.Finish(offset.Value); }
};
}
