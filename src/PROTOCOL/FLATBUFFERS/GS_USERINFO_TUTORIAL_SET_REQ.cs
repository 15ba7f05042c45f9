/*
 * Reads and builds a two-field FlatBuffers table with a long UserID and an int TutorialStatus.
 * Create wraps the Start, Add and End sequence. After Finish, the bytes can be handed to
 * GetRootAs, whose properties return 0 for any field the builder skipped.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_USERINFO_TUTORIAL_SET_REQ : Table {
  public static GS_USERINFO_TUTORIAL_SET_REQ GetRootAsGS_USERINFO_TUTORIAL_SET_REQ(ByteBuffer _bb) { return GetRootAsGS_USERINFO_TUTORIAL_SET_REQ(_bb, new GS_USERINFO_TUTORIAL_SET_REQ()); }
  public static GS_USERINFO_TUTORIAL_SET_REQ GetRootAsGS_USERINFO_TUTORIAL_SET_REQ(ByteBuffer _bb, GS_USERINFO_TUTORIAL_SET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_USERINFO_TUTORIAL_SET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// UserID is slot 0 (vtable offset 4) and TutorialStatus is slot 1 (offset 6); both default to 0.
  /// </summary>
  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int TutorialStatus { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_USERINFO_TUTORIAL_SET_REQ> CreateGS_USERINFO_TUTORIAL_SET_REQ(FlatBufferBuilder builder,
      long UserID = 0,
      int TutorialStatus = 0) {
    builder.StartObject(2);
    GS_USERINFO_TUTORIAL_SET_REQ.AddUserID(builder, UserID);
    GS_USERINFO_TUTORIAL_SET_REQ.AddTutorialStatus(builder, TutorialStatus);
    return GS_USERINFO_TUTORIAL_SET_REQ.EndGS_USERINFO_TUTORIAL_SET_REQ(builder);
  }

  /// <summary>
  /// Start reserves two slots and must come before any Add. End closes the table and returns its
  /// offset, which Finish then records as the buffer's root.
  /// </summary>
  public static void StartGS_USERINFO_TUTORIAL_SET_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  /// <summary>
  /// A value equal to the default 0 is left out of the buffer rather than stored.
  /// </summary>
  public static void AddTutorialStatus(FlatBufferBuilder builder, int TutorialStatus) { builder.AddInt(1, TutorialStatus, 0); }
  public static Offset<GS_USERINFO_TUTORIAL_SET_REQ> EndGS_USERINFO_TUTORIAL_SET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_USERINFO_TUTORIAL_SET_REQ>(o);
  }
  public static void FinishGS_USERINFO_TUTORIAL_SET_REQBuffer(FlatBufferBuilder builder, Offset<GS_USERINFO_TUTORIAL_SET_REQ> offset) { builder.Finish(offset.Value); }
};


}
