/*
 * Reads and writes a FlatBuffers table holding one vector of ROLLING_DATA tables under the name
 * Contents. Decoding begins with GetRootAs, and ContentsLength bounds the indexes passed to
 * GetContents. Encoding creates the ROLLING_DATA tables and the Contents vector first, then the
 * outer table, then calls Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_ROLLING_MESSAGE_NFY : Table {
  public static GS_ROLLING_MESSAGE_NFY GetRootAsGS_ROLLING_MESSAGE_NFY(ByteBuffer _bb) { return GetRootAsGS_ROLLING_MESSAGE_NFY(_bb, new GS_ROLLING_MESSAGE_NFY()); }
  /// <summary>
  /// The root offset is stored relative to the buffer position. If Position is 4 and the int there
  /// is 8, the table sits at byte 12.
  /// </summary>
  public static GS_ROLLING_MESSAGE_NFY GetRootAsGS_ROLLING_MESSAGE_NFY(ByteBuffer _bb, GS_ROLLING_MESSAGE_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_ROLLING_MESSAGE_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }
  public ROLLING_DATA GetContents(int j) { return GetContents(new ROLLING_DATA(), j); }
  /// <summary>
  /// Passing an existing ROLLING_DATA re-points that object at element j instead of allocating one.
  /// The element's 4-byte offset lies at vector start plus j*4.
  /// </summary>
  public ROLLING_DATA GetContents(ROLLING_DATA obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int ContentsLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  public static Offset<GS_ROLLING_MESSAGE_NFY> CreateGS_ROLLING_MESSAGE_NFY(FlatBufferBuilder builder,
      VectorOffset ContentsOffset = default(VectorOffset)) {
    // A defaulted ContentsOffset has Value 0, which AddOffset treats as the default and leaves
    // out. Readers then see ContentsLength 0 and GetContents returning null.
    builder.StartObject(1);
    AddContents(builder, ContentsOffset);
    return EndGS_ROLLING_MESSAGE_NFY(builder);
  }

  public static void StartGS_ROLLING_MESSAGE_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddContents(FlatBufferBuilder builder, VectorOffset ContentsOffset) { builder.AddOffset(0, ContentsOffset.Value, 0); }
  /// <summary>
  /// Offsets are added from the last index down, because the builder grows downward; this keeps the
  /// read order equal to the array order. An empty array still yields a present, zero-length
  /// vector.
  /// </summary>
  public static VectorOffset CreateContentsVector(FlatBufferBuilder builder, Offset<ROLLING_DATA>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartContentsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_ROLLING_MESSAGE_NFY> EndGS_ROLLING_MESSAGE_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_ROLLING_MESSAGE_NFY>(o);
  }
  public static void FinishGS_ROLLING_MESSAGE_NFYBuffer(FlatBufferBuilder builder, Offset<GS_ROLLING_MESSAGE_NFY> offset) { builder.Finish(offset.Value); }
};

}
