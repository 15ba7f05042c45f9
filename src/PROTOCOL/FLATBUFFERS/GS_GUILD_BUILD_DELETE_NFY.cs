/*
 * Reads and writes a FlatBuffers table holding a 64-bit object ID, an integer kind and two 16-bit
 * cell coordinates. Readers wrap a ByteBuffer with a root accessor and read each field through its
 * vtable slot. Writers either call the one-shot Create method, or call Start, the Add methods and
 * End in that order on one builder, then Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_GUILD_BUILD_DELETE_NFY : Table {
  public static GS_GUILD_BUILD_DELETE_NFY GetRootAsGS_GUILD_BUILD_DELETE_NFY(ByteBuffer _bb) { return GetRootAsGS_GUILD_BUILD_DELETE_NFY(_bb, new GS_GUILD_BUILD_DELETE_NFY()); }
  /// <summary>
  /// The int at the buffer's current position is the root table's offset relative to that position,
  /// so the position is added back to get the absolute table start.
  /// </summary>
  public static GS_GUILD_BUILD_DELETE_NFY GetRootAsGS_GUILD_BUILD_DELETE_NFY(ByteBuffer _bb, GS_GUILD_BUILD_DELETE_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_GUILD_BUILD_DELETE_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset returns 0 when the vtable has no entry for this slot, so absent fields read as 0.
  /// </summary>
  public long FieldObjectID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int BuildKind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short CellX { get { int o = __offset(8); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short CellY { get { int o = __offset(10); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  public static Offset<GS_GUILD_BUILD_DELETE_NFY> CreateGS_GUILD_BUILD_DELETE_NFY(FlatBufferBuilder builder,
      long FieldObjectID = 0,
      int BuildKind = 0,
      short Cell_X = 0,
      short Cell_Y = 0) {
    builder.StartObject(4);
    GS_GUILD_BUILD_DELETE_NFY.AddFieldObjectID(builder, FieldObjectID);
    GS_GUILD_BUILD_DELETE_NFY.AddBuildKind(builder, BuildKind);
    // Adding the long first, then the int, then the shorts lets the builder align the values with
    // less padding. The Y-before-X order does not change their slots.
    GS_GUILD_BUILD_DELETE_NFY.AddCellY(builder, Cell_Y);
    GS_GUILD_BUILD_DELETE_NFY.AddCellX(builder, Cell_X);
    return GS_GUILD_BUILD_DELETE_NFY.EndGS_GUILD_BUILD_DELETE_NFY(builder);
  }

  public static void StartGS_GUILD_BUILD_DELETE_NFY(FlatBufferBuilder builder) { builder.StartObject(4); }
  /// <summary>
  /// The last argument is the default value. A value equal to it is normally not written, and it
  /// still reads back as 0 through the getter's fallback.
  /// </summary>
  public static void AddFieldObjectID(FlatBufferBuilder builder, long FieldObjectID) { builder.AddLong(0, FieldObjectID, 0); }
  public static void AddBuildKind(FlatBufferBuilder builder, int BuildKind) { builder.AddInt(1, BuildKind, 0); }
  public static void AddCellX(FlatBufferBuilder builder, short CellX) { builder.AddShort(2, CellX, 0); }
  public static void AddCellY(FlatBufferBuilder builder, short CellY) { builder.AddShort(3, CellY, 0); }
  public static Offset<GS_GUILD_BUILD_DELETE_NFY> EndGS_GUILD_BUILD_DELETE_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_GUILD_BUILD_DELETE_NFY>(o);
  }
  /// <summary>
  /// Finish writes the root offset that the GetRoot methods read.
  /// </summary>
  public static void FinishGS_GUILD_BUILD_DELETE_NFYBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_BUILD_DELETE_NFY> offset) { builder.Finish(offset.Value); }
};


}
