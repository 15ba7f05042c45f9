/*
 * Reads and builds a two-field FlatBuffers table that carries a long ShipGroupID and an int
 * TutorialKind. Writers either call the Create method, or call Start, the Add methods and End in
 * that order, and then Finish to set the buffer's root. Readers call GetRootAs on the finished
 * bytes and read the fields through the properties, which return 0 for any field that is absent.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ : Table {
  public static GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ GetRootAsGS_TUTORIAL_WORK_FIELD_COMPLETE_REQ(ByteBuffer _bb) { return GetRootAsGS_TUTORIAL_WORK_FIELD_COMPLETE_REQ(_bb, new GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ()); }
  /// <summary>
  /// The first int at the buffer's Position is the root offset, counted from that position. For
  /// example, Position 0 with a stored 12 puts the table at byte 12.
  /// </summary>
  public static GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ GetRootAsGS_TUTORIAL_WORK_FIELD_COMPLETE_REQ(ByteBuffer _bb, GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slot 0's vtable entry sits at offset 4 and slot 1's at offset 6. A zero entry means the field
  /// was not written, which happens when the builder was given the default 0.
  /// </summary>
  public long ShipGroupID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int TutorialKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ> CreateGS_TUTORIAL_WORK_FIELD_COMPLETE_REQ(FlatBufferBuilder builder,
      long ShipGroupID = 0,
      int TutorialKind = 0) {
    builder.StartObject(2);
    GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ.AddShipGroupID(builder, ShipGroupID);
    GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ.AddTutorialKind(builder, TutorialKind);
    return GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ.EndGS_TUTORIAL_WORK_FIELD_COMPLETE_REQ(builder);
  }

  public static void StartGS_TUTORIAL_WORK_FIELD_COMPLETE_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddShipGroupID(FlatBufferBuilder builder, long ShipGroupID) { builder.AddLong(0, ShipGroupID, 0); }
  public static void AddTutorialKind(FlatBufferBuilder builder, int TutorialKind) { builder.AddInt(1, TutorialKind, 0); }
  public static Offset<GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ> EndGS_TUTORIAL_WORK_FIELD_COMPLETE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ>(o);
  }
  public static void FinishGS_TUTORIAL_WORK_FIELD_COMPLETE_REQBuffer(FlatBufferBuilder builder, Offset<GS_TUTORIAL_WORK_FIELD_COMPLETE_REQ> offset) { builder.Finish(offset.Value); }
};


}
