/*
 * Reads and writes a FlatBuffers table holding an int result, a long work ID and two vectors of
 * UNIT tables. GetRoot binds an instance to a received buffer, and each getter then looks up its
 * own field. To build a message, finish both UNIT vectors first, then call Create (or Start, the
 * Add calls and End), and end with Finish so GetRoot can find the root.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_WORK_POWCAMP_COMPLETE_ACK : Table {
  public static GS_WORK_POWCAMP_COMPLETE_ACK GetRootAsGS_WORK_POWCAMP_COMPLETE_ACK(ByteBuffer _bb) { return GetRootAsGS_WORK_POWCAMP_COMPLETE_ACK(_bb, new GS_WORK_POWCAMP_COMPLETE_ACK()); }
  /// <summary>
  /// The int at Position is the root table's offset from Position, so adding them gives its
  /// absolute index; passing obj lets one instance be reused.
  /// </summary>
  public static GS_WORK_POWCAMP_COMPLETE_ACK GetRootAsGS_WORK_POWCAMP_COMPLETE_ACK(ByteBuffer _bb, GS_WORK_POWCAMP_COMPLETE_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_WORK_POWCAMP_COMPLETE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset reads the field's vtable entry at 4 + 2 × slot, so slot 0 is 4. A 0 there means the
  /// field was not written, and the builder also skips values equal to the default, so both cases
  /// return 0.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long WorkID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public UNIT GetUnits(int j) { return GetUnits(new UNIT(), j); }
  /// <summary>
  /// Elements are 4-byte relative offsets, so element j sits j * 4 past the vector start and
  /// __indirect follows it to the UNIT; j must stay below UnitsLength.
  /// </summary>
  public UNIT GetUnits(UNIT obj, int j) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int UnitsLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  public UNIT GetAddedUnits(int j) { return GetAddedUnits(new UNIT(), j); }
  public UNIT GetAddedUnits(UNIT obj, int j) { int o = __offset(10); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int AddedUnitsLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<GS_WORK_POWCAMP_COMPLETE_ACK> CreateGS_WORK_POWCAMP_COMPLETE_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long WorkID = 0,
      VectorOffset UnitsOffset = default(VectorOffset),
      VectorOffset AddedUnitsOffset = default(VectorOffset)) {
    // Fields go in largest first, the long before the 4-byte offsets and the int, which cuts
    // padding; the vectors must already be ended, since a table cannot be open while one is built.
    builder.StartObject(4);
    GS_WORK_POWCAMP_COMPLETE_ACK.AddWorkID(builder, WorkID);
    GS_WORK_POWCAMP_COMPLETE_ACK.AddAddedUnits(builder, AddedUnitsOffset);
    GS_WORK_POWCAMP_COMPLETE_ACK.AddUnits(builder, UnitsOffset);
    GS_WORK_POWCAMP_COMPLETE_ACK.AddResult(builder, Result);
    return GS_WORK_POWCAMP_COMPLETE_ACK.EndGS_WORK_POWCAMP_COMPLETE_ACK(builder);
  }

  public static void StartGS_WORK_POWCAMP_COMPLETE_ACK(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddWorkID(FlatBufferBuilder builder, long WorkID) { builder.AddLong(1, WorkID, 0); }
  public static void AddUnits(FlatBufferBuilder builder, VectorOffset UnitsOffset) { builder.AddOffset(2, UnitsOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so for data [a, b, c] it adds c, b, a and the stored vector
  /// reads a, b, c.
  /// </summary>
  public static VectorOffset CreateUnitsVector(FlatBufferBuilder builder, Offset<UNIT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartUnitsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddAddedUnits(FlatBufferBuilder builder, VectorOffset AddedUnitsOffset) { builder.AddOffset(3, AddedUnitsOffset.Value, 0); }
  public static VectorOffset CreateAddedUnitsVector(FlatBufferBuilder builder, Offset<UNIT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartAddedUnitsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_WORK_POWCAMP_COMPLETE_ACK> EndGS_WORK_POWCAMP_COMPLETE_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_WORK_POWCAMP_COMPLETE_ACK>(o);
  }
  public static void FinishGS_WORK_POWCAMP_COMPLETE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_WORK_POWCAMP_COMPLETE_ACK> offset) { builder.Finish(offset.Value); }
};


}
