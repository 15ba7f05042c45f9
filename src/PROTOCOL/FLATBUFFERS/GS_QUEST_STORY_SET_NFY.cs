/*
 * Reads and writes a table message with an int Result, six flags, and references to a nested ASSET
 * table and a nested ITEM table. Readers call GetRootAs on a received ByteBuffer, which points the
 * object at the root table. Each accessor then finds its field through the table's vtable and
 * returns 0, false or null when the field is absent. Writers build ASSET and ITEM first, then pass
 * their offsets to the Create method, which opens, fills and closes the table in one builder
 * session.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_QUEST_STORY_SET_NFY : Table {
  public GS_QUEST_STORY_SET_NFY() {}
  public static GS_QUEST_STORY_SET_NFY GetRootAsGS_QUEST_STORY_SET_NFY(ByteBuffer _bb) { return GetRootAsGS_QUEST_STORY_SET_NFY(_bb, new GS_QUEST_STORY_SET_NFY()); }
  /// <summary>
  /// The four bytes at the buffer's current Position hold the root table's offset relative to that
  /// Position, so adding Position gives the table's absolute start. Passing an existing obj points
  /// it at this buffer without allocating a new one.
  /// </summary>
  public static GS_QUEST_STORY_SET_NFY GetRootAsGS_QUEST_STORY_SET_NFY(ByteBuffer _bb, GS_QUEST_STORY_SET_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_QUEST_STORY_SET_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset takes the field's vtable position, 4 plus 2 times the field index, and returns 0 when
  /// the writer left the field out. AddInt skips values equal to its default, so a Result of 0 is
  /// never stored and reads back as 0 either way.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Each flag is stored as one byte, and any nonzero byte reads as true; a false flag is not
  /// written, since false is its default.
  /// </summary>
  public bool Item1 { get { int o = __offset(6); return o != 0 ? 0!=bb.Get(o + bb_pos) : (bool)false; } }
  public bool Item2 { get { int o = __offset(8); return o != 0 ? 0!=bb.Get(o + bb_pos) : (bool)false; } }
  public bool Item3 { get { int o = __offset(10); return o != 0 ? 0!=bb.Get(o + bb_pos) : (bool)false; } }
  public bool Item4 { get { int o = __offset(12); return o != 0 ? 0!=bb.Get(o + bb_pos) : (bool)false; } }
  public bool Item5 { get { int o = __offset(14); return o != 0 ? 0!=bb.Get(o + bb_pos) : (bool)false; } }
  public bool Item6 { get { int o = __offset(16); return o != 0 ? 0!=bb.Get(o + bb_pos) : (bool)false; } }
  public ASSET AssetTotal { get { return GetAssetTotal(new ASSET()); } }
  /// <summary>
  /// Offset 18 is field index 7. The stored value is a relative offset, which __indirect turns into
  /// the nested table's absolute position. The AssetTotal property allocates a new ASSET on each
  /// read, so loops can pass their own object here to reuse it.
  /// </summary>
  public ASSET GetAssetTotal(ASSET obj) { int o = __offset(18); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public ITEM Item { get { return GetItem(new ITEM()); } }
  public ITEM GetItem(ITEM obj) { int o = __offset(20); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  public static Offset<GS_QUEST_STORY_SET_NFY> CreateGS_QUEST_STORY_SET_NFY(FlatBufferBuilder builder,
      int Result = 0,
      bool Item1 = false,
      bool Item2 = false,
      bool Item3 = false,
      bool Item4 = false,
      bool Item5 = false,
      bool Item6 = false,
      Offset<ASSET> AssetTotalOffset = default(Offset<ASSET>),
      Offset<ITEM> ItemOffset = default(Offset<ITEM>)) {
    // A nested table cannot be built while this one is open, so both offsets must come from tables
    // finished earlier on the same builder. Fields are added largest first: the 4-byte offsets and
    // int before the one-byte flags, which keeps alignment padding small. The field index, not the
    // call order, decides each field's slot.
    builder.StartObject(9);
    GS_QUEST_STORY_SET_NFY.AddItem(builder, ItemOffset);
    GS_QUEST_STORY_SET_NFY.AddAssetTotal(builder, AssetTotalOffset);
    GS_QUEST_STORY_SET_NFY.AddResult(builder, Result);
    GS_QUEST_STORY_SET_NFY.AddItem6(builder, Item6);
    GS_QUEST_STORY_SET_NFY.AddItem5(builder, Item5);
    GS_QUEST_STORY_SET_NFY.AddItem4(builder, Item4);
    GS_QUEST_STORY_SET_NFY.AddItem3(builder, Item3);
    GS_QUEST_STORY_SET_NFY.AddItem2(builder, Item2);
    GS_QUEST_STORY_SET_NFY.AddItem1(builder, Item1);
    return GS_QUEST_STORY_SET_NFY.EndGS_QUEST_STORY_SET_NFY(builder);
  }

  public static void StartGS_QUEST_STORY_SET_NFY(FlatBufferBuilder builder) { builder.StartObject(9); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddItem1(FlatBufferBuilder builder, bool Item1) { builder.AddBool(1, Item1, false); }
  public static void AddItem2(FlatBufferBuilder builder, bool Item2) { builder.AddBool(2, Item2, false); }
  public static void AddItem3(FlatBufferBuilder builder, bool Item3) { builder.AddBool(3, Item3, false); }
  public static void AddItem4(FlatBufferBuilder builder, bool Item4) { builder.AddBool(4, Item4, false); }
  public static void AddItem5(FlatBufferBuilder builder, bool Item5) { builder.AddBool(5, Item5, false); }
  public static void AddItem6(FlatBufferBuilder builder, bool Item6) { builder.AddBool(6, Item6, false); }
  public static void AddAssetTotal(FlatBufferBuilder builder, Offset<ASSET> AssetTotalOffset) { builder.AddOffset(7, AssetTotalOffset.Value, 0); }
  public static void AddItem(FlatBufferBuilder builder, Offset<ITEM> ItemOffset) { builder.AddOffset(8, ItemOffset.Value, 0); }
  /// <summary>
  /// EndObject writes the vtable, or reuses an identical one already in the buffer, and returns the
  /// table's offset. Start must have been called first with the same field count of 9.
  /// </summary>
  public static Offset<GS_QUEST_STORY_SET_NFY> EndGS_QUEST_STORY_SET_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_QUEST_STORY_SET_NFY>(o);
  }
};

}
