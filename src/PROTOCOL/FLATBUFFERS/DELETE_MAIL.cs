/*
 * Reads and writes a FlatBuffers table that carries a mail ID, a short mail type, a flag and a
 * byte vector named Appendings. Readers wrap a received ByteBuffer through GetRootAsDELETE_MAIL
 * and read each field lazily from the buffer. Writers build the byte vector first, then either
 * call CreateDELETE_MAIL or call StartDELETE_MAIL, the Add methods and EndDELETE_MAIL themselves.
 * HasAppendings and the vector are stored separately, and nothing here keeps them in step.
 */
namespace PROTOCOL.FLATBUFFERS
{
  using global::System;
  using global::FlatBuffers;

  public sealed class DELETE_MAIL : Table {
    public DELETE_MAIL() { }

    public static DELETE_MAIL GetRootAsDELETE_MAIL(ByteBuffer _bb) { return GetRootAsDELETE_MAIL(_bb, new DELETE_MAIL()); }
    /// <summary>
    /// The first four bytes at Position hold the root table's offset relative to Position, so the
    /// table starts at that value plus Position. Passing an existing obj re-points it at the new
    /// buffer without allocating.
    /// </summary>
    public static DELETE_MAIL GetRootAsDELETE_MAIL(ByteBuffer _bb, DELETE_MAIL obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
    public DELETE_MAIL __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

    /// <summary>
    /// __offset(4) looks up slot 0 in the vtable and returns 0 when the field was not written, so
    /// an omitted MailID reads back as 0.
    /// </summary>
    public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
    public short MailType { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
    public bool HasAppendings { get { int o = __offset(8); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }
    /// <summary>
    /// No bounds check is done here, so j must stay below AppendingsLength. When the vector is
    /// absent, every j returns 0.
    /// </summary>
    public byte GetAppendings(int j) { int o = __offset(10); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
    public int AppendingsLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }
    public ArraySegment<byte>? GetAppendingsBytes() { return __vector_as_arraysegment(10); }

    public static Offset<DELETE_MAIL> CreateDELETE_MAIL(FlatBufferBuilder builder,
        long MailID = 0,
        short MailType = 0,
        bool HasAppendings = false,
        VectorOffset AppendingsOffset = default(VectorOffset)) {
      // The vector must already be finished before this point because the builder cannot build a
      // vector inside an open table. Fields are added largest first (8, 4, 2, then 1 byte), which
      // keeps alignment padding small; each value's slot comes from its Add call, not from this
      // order.
      builder.StartObject(4);
      AddMailID(builder, MailID);
      AddAppendings(builder, AppendingsOffset);
      AddMailType(builder, MailType);
      AddHasAppendings(builder, HasAppendings);
      return EndDELETE_MAIL(builder);
    }

    public static void StartDELETE_MAIL(FlatBufferBuilder builder) { builder.StartObject(4); }
    public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0); }
    public static void AddMailType(FlatBufferBuilder builder, short MailType) { builder.AddShort(1, MailType, 0); }
    public static void AddHasAppendings(FlatBufferBuilder builder, bool HasAppendings) { builder.AddBool(2, HasAppendings, false); }
    public static void AddAppendings(FlatBufferBuilder builder, VectorOffset AppendingsOffset) { builder.AddOffset(3, AppendingsOffset.Value, 0); }
    public static VectorOffset CreateAppendingsVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
    public static void StartAppendingsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
    public static Offset<DELETE_MAIL> EndDELETE_MAIL(FlatBufferBuilder builder) {
      int o = builder.EndObject();
      return new Offset<DELETE_MAIL>(o);
    }
  };
}
