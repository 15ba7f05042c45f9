/*
 * Reads and builds a FlatBuffers table whose single field, in slot 0 (vtable offset 4), is a
 * vector of GUILD_REQUIRE_ASSET tables. To write one, build the vector first, then call Create (or
 * Start, AddRquireAsset, End), then Finish. A reader then calls GetRootAs on the finished bytes.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
  public sealed class GS_GUILD_REQUIRE_ASSET_LIST_NFY : Table {
    public static GS_GUILD_REQUIRE_ASSET_LIST_NFY GetRootAsGS_GUILD_REQUIRE_ASSET_LIST_NFY(ByteBuffer _bb) { return GetRootAsGS_GUILD_REQUIRE_ASSET_LIST_NFY(_bb, new GS_GUILD_REQUIRE_ASSET_LIST_NFY()); }
    /// <summary>
    /// The root is a 4-byte offset at the buffer's current position, relative to that position, so
    /// adding the two gives the table's absolute start.
    /// </summary>
    public static GS_GUILD_REQUIRE_ASSET_LIST_NFY GetRootAsGS_GUILD_REQUIRE_ASSET_LIST_NFY(ByteBuffer _bb, GS_GUILD_REQUIRE_ASSET_LIST_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
    public GS_GUILD_REQUIRE_ASSET_LIST_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }


    public GUILD_REQUIRE_ASSET GetRquireAsset(int j) { return GetRquireAsset(new GUILD_REQUIRE_ASSET(), j); }
    /// <summary>
    /// Elements are 4-byte relative offsets; __indirect follows element j to its table. Returns
    /// null when the field was never written.
    /// </summary>
    public GUILD_REQUIRE_ASSET GetRquireAsset(GUILD_REQUIRE_ASSET obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
    /// <summary>
    /// An absent field reads as an empty list rather than failing.
    /// </summary>
    public int RquireAssetLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }

    public static Offset<GS_GUILD_REQUIRE_ASSET_LIST_NFY> CreateGS_GUILD_REQUIRE_ASSET_LIST_NFY(FlatBufferBuilder builder,
      VectorOffset RquireAssetOffset = default(VectorOffset)) {
      builder.StartObject(1);
      AddRquireAsset(builder, RquireAssetOffset);
      return EndGS_GUILD_REQUIRE_ASSET_LIST_NFY(builder);
    }

    public static void StartGS_GUILD_REQUIRE_ASSET_LIST_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
    /// <summary>
    /// With default 0, a zero offset is not written at all, so the field reads as absent.
    /// </summary>
    public static void AddRquireAsset(FlatBufferBuilder builder, VectorOffset RquireAssetOffset) { builder.AddOffset(0, RquireAssetOffset.Value, 0); }
    /// <summary>
    /// The builder writes back to front, so looping from the last element puts data[0] first in the
    /// finished vector.
    /// </summary>
    public static VectorOffset CreateRquireAssetVector(FlatBufferBuilder builder, Offset<GUILD_REQUIRE_ASSET>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
    /// <summary>
    /// The caller must then add numElems offsets in reverse order and call EndVector before
    /// starting the table.
    /// </summary>
    public static void StartRquireAssetVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
    public static Offset<GS_GUILD_REQUIRE_ASSET_LIST_NFY> EndGS_GUILD_REQUIRE_ASSET_LIST_NFY(FlatBufferBuilder builder) {
      int o = builder.EndObject();
      return new Offset<GS_GUILD_REQUIRE_ASSET_LIST_NFY>(o);
    }
    public static void FinishGS_GUILD_REQUIRE_ASSET_LIST_NFYBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_REQUIRE_ASSET_LIST_NFY> offset) { builder.Finish(offset.Value); }
  }
}
