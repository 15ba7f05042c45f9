/*
 * Reads and writes a FlatBuffers table holding one vector of PLATFORM_FRIEND_ID tables. A sender
 * builds each PLATFORM_FRIEND_ID and collects their offsets into a vector, either with
 * CreateFriendPlatformIDVector or with StartFriendPlatformIDVector plus manual adds. It passes
 * that vector's offset to the Create method before Finish. A receiver reads the message back with
 * GetRoot and the indexed getter.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ : Table {
  public static GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ GetRootAsGS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ(ByteBuffer _bb) { return GetRootAsGS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ(_bb, new GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ()); }
  /// <summary>
  /// The first int at the buffer's Position is the root table's offset relative to that Position,
  /// so the sum is the table's absolute start.
  /// </summary>
  public static GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ GetRootAsGS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ(ByteBuffer _bb, GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public PLATFORM_FRIEND_ID GetFriendPlatformID(int j) { return GetFriendPlatformID(new PLATFORM_FRIEND_ID(), j); }
  public PLATFORM_FRIEND_ID GetFriendPlatformID(PLATFORM_FRIEND_ID obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  /// <summary>
  /// A missing vector reads as length 0, so a loop bounded by this length simply runs zero times.
  /// </summary>
  public int FriendPlatformIDLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ> CreateGS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ(FlatBufferBuilder builder,
      VectorOffset FriendPlatformIDOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ.AddFriendPlatformID(builder, FriendPlatformIDOffset);
    return GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ.EndGS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ(builder);
  }

  public static void StartGS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddFriendPlatformID(FlatBufferBuilder builder, VectorOffset FriendPlatformIDOffset) { builder.AddOffset(0, FriendPlatformIDOffset.Value, 0); }
  public static VectorOffset CreateFriendPlatformIDVector(FlatBufferBuilder builder, Offset<PLATFORM_FRIEND_ID>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// After this, the caller adds numElems offsets with builder.AddOffset, last element first, and
  /// closes with builder.EndVector. All of this must happen before
  /// StartGS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ.
  /// </summary>
  public static void StartFriendPlatformIDVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ> EndGS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ>(o);
  }
  public static void FinishGS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQBuffer(FlatBufferBuilder builder, Offset<GS_PLATFORM_RECOMMEND_FRIEND_REQUEST_REQ> offset) { builder.Finish(offset.Value); }
};


}
