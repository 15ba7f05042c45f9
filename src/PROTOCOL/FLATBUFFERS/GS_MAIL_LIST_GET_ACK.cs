/*
 * Serializes and reads a FlatBuffers table with a byte Category, a vector of MAILTITLE tables and
 * a bool IsFirst. TitlesLength and GetTitles walk the vector, and missing fields read as 0, an
 * empty list or false. To write, build the MAILTITLE tables and their vector before Start or
 * Create, since objects cannot be nested. Then add the fields, End and Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_LIST_GET_ACK : Table {
  public static GS_MAIL_LIST_GET_ACK GetRootAsGS_MAIL_LIST_GET_ACK(ByteBuffer _bb) { return GetRootAsGS_MAIL_LIST_GET_ACK(_bb, new GS_MAIL_LIST_GET_ACK()); }
  public static GS_MAIL_LIST_GET_ACK GetRootAsGS_MAIL_LIST_GET_ACK(ByteBuffer _bb, GS_MAIL_LIST_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_LIST_GET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable entries 4, 6 and 8 match slots 0, 1 and 2.
  /// </summary>
  public byte Category { get { int o = __offset(4); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public MAILTITLE GetTitles(int j) { return GetTitles(new MAILTITLE(), j); }
  /// <summary>
  /// Vector slots are 4-byte offsets, so j=3 reads 12 bytes past the vector start, and __indirect
  /// follows it to the title. Valid j runs from 0 to TitlesLength - 1. Returns null without the
  /// field.
  /// </summary>
  public MAILTITLE GetTitles(MAILTITLE obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int TitlesLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// A non-zero byte reads as true.
  /// </summary>
  public bool IsFirst { get { int o = __offset(8); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }

  public static Offset<GS_MAIL_LIST_GET_ACK> CreateGS_MAIL_LIST_GET_ACK(FlatBufferBuilder builder,
      byte Category = 0,
      VectorOffset TitlesOffset = default(VectorOffset),
      bool IsFirst = false) {
    // The 4-byte vector offset is added before the two 1-byte fields to keep padding small. Slot
    // numbers decide how each field is read.
    builder.StartObject(3);
    AddTitles(builder, TitlesOffset);
    AddIsFirst(builder, IsFirst);
    AddCategory(builder, Category);
    return EndGS_MAIL_LIST_GET_ACK(builder);
  }

  public static void StartGS_MAIL_LIST_GET_ACK(FlatBufferBuilder builder) { builder.StartObject(3); }
  /// <summary>
  /// A Category of 0 equals the default and is not stored, and the getter returns 0 for it.
  /// </summary>
  public static void AddCategory(FlatBufferBuilder builder, byte Category) { builder.AddByte(0, Category, (byte)0); }
  public static void AddTitles(FlatBufferBuilder builder, VectorOffset TitlesOffset) { builder.AddOffset(1, TitlesOffset.Value, 0); }
  /// <summary>
  /// The builder fills memory back to front, so looping from the last element leaves data[0] first.
  /// </summary>
  public static VectorOffset CreateTitlesVector(FlatBufferBuilder builder, Offset<MAILTITLE>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartTitlesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddIsFirst(FlatBufferBuilder builder, bool IsFirst) { builder.AddBool(2, IsFirst, false); }
  public static Offset<GS_MAIL_LIST_GET_ACK> EndGS_MAIL_LIST_GET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_LIST_GET_ACK>(o);
  }
  public static void FinishGS_MAIL_LIST_GET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_LIST_GET_ACK> offset) { builder.Finish(offset.Value); }
};


}
