/*
 * Reads and writes a one-field FlatBuffers table carrying a 64-bit UID. GetRootAs follows the root
 * offset written by Finish, and building goes Start, AddUID, End, then Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{

using FlatBuffers;

public sealed class GS_LIGHTHOUSE_INFO_GET_REQ : Table {
  public static GS_LIGHTHOUSE_INFO_GET_REQ GetRootAsGS_LIGHTHOUSE_INFO_GET_REQ(ByteBuffer _bb) { return GetRootAsGS_LIGHTHOUSE_INFO_GET_REQ(_bb, new GS_LIGHTHOUSE_INFO_GET_REQ()); }
  public static GS_LIGHTHOUSE_INFO_GET_REQ GetRootAsGS_LIGHTHOUSE_INFO_GET_REQ(ByteBuffer _bb, GS_LIGHTHOUSE_INFO_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_LIGHTHOUSE_INFO_GET_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// UID is slot 0, so it is at vtable offset 4; if the slot is absent the property returns 0.
  /// </summary>
  public long UID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_LIGHTHOUSE_INFO_GET_REQ> CreateGS_LIGHTHOUSE_INFO_GET_REQ(FlatBufferBuilder builder,
      long UID = 0) {
    builder.StartObject(1);
    GS_LIGHTHOUSE_INFO_GET_REQ.AddUID(builder, UID);
    return GS_LIGHTHOUSE_INFO_GET_REQ.EndGS_LIGHTHOUSE_INFO_GET_REQ(builder);
  }

  public static void StartGS_LIGHTHOUSE_INFO_GET_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// Passing 0 writes nothing because it equals the default, yet the reader still returns 0 for
  /// that slot.
  /// </summary>
  public static void AddUID(FlatBufferBuilder builder, long UID) { builder.AddLong(0, UID, 0); }
  public static Offset<GS_LIGHTHOUSE_INFO_GET_REQ> EndGS_LIGHTHOUSE_INFO_GET_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_LIGHTHOUSE_INFO_GET_REQ>(o);
  }
  public static void FinishGS_LIGHTHOUSE_INFO_GET_REQBuffer(FlatBufferBuilder builder, Offset<GS_LIGHTHOUSE_INFO_GET_REQ> offset) { builder.Finish(offset.Value); }
};


}
