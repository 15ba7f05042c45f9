/*
 * Reads and builds a five-field FlatBuffers table holding an int Result, a long UserID, an int
 * TutorialStatus, an int ItemKind and an int ItemCount. Senders build it through Create, or
 * through Start, the Add calls, End and Finish. Receivers call GetRootAs on the finished buffer
 * and read each field, getting 0 for any field that was not written.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_USERINFO_TUTORIAL_SET_NFY : Table {
  public static GS_USERINFO_TUTORIAL_SET_NFY GetRootAsGS_USERINFO_TUTORIAL_SET_NFY(ByteBuffer _bb) { return GetRootAsGS_USERINFO_TUTORIAL_SET_NFY(_bb, new GS_USERINFO_TUTORIAL_SET_NFY()); }
  /// <summary>
  /// Passing in an existing obj avoids an allocation. That object is re-pointed at the root table,
  /// which is found from the offset stored at the buffer's Position.
  /// </summary>
  public static GS_USERINFO_TUTORIAL_SET_NFY GetRootAsGS_USERINFO_TUTORIAL_SET_NFY(ByteBuffer _bb, GS_USERINFO_TUTORIAL_SET_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_USERINFO_TUTORIAL_SET_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Result takes slot 0 at vtable offset 4, so a Result of 0 and a buffer that never set Result
  /// read the same.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long UserID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int TutorialStatus { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int ItemKind { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int ItemCount { get { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_USERINFO_TUTORIAL_SET_NFY> CreateGS_USERINFO_TUTORIAL_SET_NFY(FlatBufferBuilder builder,
      int Result = 0,
      long UserID = 0,
      int TutorialStatus = 0,
      int ItemKind = 0,
      int ItemCount = 0) {
    // UserID is added first because it is 8 bytes wide, and the four ints follow in descending
    // slot order. This order does not change where any reader finds them.
    builder.StartObject(5);
    GS_USERINFO_TUTORIAL_SET_NFY.AddUserID(builder, UserID);
    GS_USERINFO_TUTORIAL_SET_NFY.AddItemCount(builder, ItemCount);
    GS_USERINFO_TUTORIAL_SET_NFY.AddItemKind(builder, ItemKind);
    GS_USERINFO_TUTORIAL_SET_NFY.AddTutorialStatus(builder, TutorialStatus);
    GS_USERINFO_TUTORIAL_SET_NFY.AddResult(builder, Result);
    return GS_USERINFO_TUTORIAL_SET_NFY.EndGS_USERINFO_TUTORIAL_SET_NFY(builder);
  }

  public static void StartGS_USERINFO_TUTORIAL_SET_NFY(FlatBufferBuilder builder) { builder.StartObject(5); }
  /// <summary>
  /// The slot numbers in these Add calls must stay matched to the offsets in the properties: slot n
  /// is read through __offset(4 + 2n). For example, ItemCount is slot 4 and is read at offset 12.
  /// </summary>
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(1, UserID, 0); }
  public static void AddTutorialStatus(FlatBufferBuilder builder, int TutorialStatus) { builder.AddInt(2, TutorialStatus, 0); }
  public static void AddItemKind(FlatBufferBuilder builder, int ItemKind) { builder.AddInt(3, ItemKind, 0); }
  public static void AddItemCount(FlatBufferBuilder builder, int ItemCount) { builder.AddInt(4, ItemCount, 0); }
  public static Offset<GS_USERINFO_TUTORIAL_SET_NFY> EndGS_USERINFO_TUTORIAL_SET_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_USERINFO_TUTORIAL_SET_NFY>(o);
  }
  public static void FinishGS_USERINFO_TUTORIAL_SET_NFYBuffer(FlatBufferBuilder builder, Offset<GS_USERINFO_TUTORIAL_SET_NFY> offset) { builder.Finish(offset.Value); }
};


}
