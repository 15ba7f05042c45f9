/*
 * Reads and writes a FlatBuffers table with an int Result and a vector of
 * PLATFORM_RECOMMEND_FRIEND tables. Readers get the root from a ByteBuffer, read Result and walk
 * the vector up to PlatformFriendsLength. Writers build the child tables and their vector before
 * starting this object, because FlatBuffers allows only one object under construction at a time.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_PLATFORM_RECOMMEND_FRIEND_NFY : Table {
  public static GS_PLATFORM_RECOMMEND_FRIEND_NFY GetRootAsGS_PLATFORM_RECOMMEND_FRIEND_NFY(ByteBuffer _bb) { return GetRootAsGS_PLATFORM_RECOMMEND_FRIEND_NFY(_bb, new GS_PLATFORM_RECOMMEND_FRIEND_NFY()); }
  public static GS_PLATFORM_RECOMMEND_FRIEND_NFY GetRootAsGS_PLATFORM_RECOMMEND_FRIEND_NFY(ByteBuffer _bb, GS_PLATFORM_RECOMMEND_FRIEND_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_PLATFORM_RECOMMEND_FRIEND_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slot 4 is field 0. If the field was not written the getter yields 0, so a stored 0 and a
  /// missing field read the same.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public PLATFORM_RECOMMEND_FRIEND GetPlatformFriends(int j) { return GetPlatformFriends(new PLATFORM_RECOMMEND_FRIEND(), j); }
  public PLATFORM_RECOMMEND_FRIEND GetPlatformFriends(PLATFORM_RECOMMEND_FRIEND obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int PlatformFriendsLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<GS_PLATFORM_RECOMMEND_FRIEND_NFY> CreateGS_PLATFORM_RECOMMEND_FRIEND_NFY(FlatBufferBuilder builder,
      int Result = 0,
      VectorOffset PlatformFriendsOffset = default(VectorOffset)) {
    builder.StartObject(2);
    // Call order does not decide layout. The index given to AddOffset and AddInt fixes each
    // field's vtable slot, so friends (index 1) may be added before Result (index 0).
    GS_PLATFORM_RECOMMEND_FRIEND_NFY.AddPlatformFriends(builder, PlatformFriendsOffset);
    GS_PLATFORM_RECOMMEND_FRIEND_NFY.AddResult(builder, Result);
    return GS_PLATFORM_RECOMMEND_FRIEND_NFY.EndGS_PLATFORM_RECOMMEND_FRIEND_NFY(builder);
  }

  public static void StartGS_PLATFORM_RECOMMEND_FRIEND_NFY(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// With a default of 0, the builder normally skips writing a Result of 0, and the getter then
  /// reports 0 from its own default.
  /// </summary>
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddPlatformFriends(FlatBufferBuilder builder, VectorOffset PlatformFriendsOffset) { builder.AddOffset(1, PlatformFriendsOffset.Value, 0); }
  public static VectorOffset CreatePlatformFriendsVector(FlatBufferBuilder builder, Offset<PLATFORM_RECOMMEND_FRIEND>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartPlatformFriendsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_PLATFORM_RECOMMEND_FRIEND_NFY> EndGS_PLATFORM_RECOMMEND_FRIEND_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_PLATFORM_RECOMMEND_FRIEND_NFY>(o);
  }
  public static void FinishGS_PLATFORM_RECOMMEND_FRIEND_NFYBuffer(FlatBufferBuilder builder, Offset<GS_PLATFORM_RECOMMEND_FRIEND_NFY> offset) { builder.Finish(offset.Value); }
};


}
