/*
 * Serializes and reads a three-field FlatBuffers table: an int Result, a long MailID and a bool
 * IsBilling. Each getter looks its field up in the vtable and returns the type's default when the
 * field is absent, so absent and default values read the same.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_MAIL_ISBILLING_SET_ACK : Table {
  public static GS_MAIL_ISBILLING_SET_ACK GetRootAsGS_MAIL_ISBILLING_SET_ACK(ByteBuffer _bb) { return GetRootAsGS_MAIL_ISBILLING_SET_ACK(_bb, new GS_MAIL_ISBILLING_SET_ACK()); }
  public static GS_MAIL_ISBILLING_SET_ACK GetRootAsGS_MAIL_ISBILLING_SET_ACK(ByteBuffer _bb, GS_MAIL_ISBILLING_SET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MAIL_ISBILLING_SET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable entries 4, 6 and 8 correspond to the field slots 0, 1 and 2 used by the Add methods.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long MailID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Any non-zero stored byte reads as true.
  /// </summary>
  public bool IsBilling { get { int o = __offset(8); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }

  public static Offset<GS_MAIL_ISBILLING_SET_ACK> CreateGS_MAIL_ISBILLING_SET_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long MailID = 0,
      bool IsBilling = false) {
    // Fields are added largest first (the 8-byte MailID, then the 4-byte Result, then the 1-byte
    // bool) to keep padding small. Slot numbers, not this order, decide how each field is read.
    builder.StartObject(3);
    AddMailID(builder, MailID);
    AddResult(builder, Result);
    AddIsBilling(builder, IsBilling);
    return EndGS_MAIL_ISBILLING_SET_ACK(builder);
  }

  public static void StartGS_MAIL_ISBILLING_SET_ACK(FlatBufferBuilder builder) { builder.StartObject(3); }
  /// <summary>
  /// A Result of 0 equals the default and is not written, and the getter then returns 0 anyway.
  /// </summary>
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(1, MailID, 0); }
  public static void AddIsBilling(FlatBufferBuilder builder, bool IsBilling) { builder.AddBool(2, IsBilling, false); }
  public static Offset<GS_MAIL_ISBILLING_SET_ACK> EndGS_MAIL_ISBILLING_SET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MAIL_ISBILLING_SET_ACK>(o);
  }
  public static void FinishGS_MAIL_ISBILLING_SET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_MAIL_ISBILLING_SET_ACK> offset) { builder.Finish(offset.Value); }
};


}
