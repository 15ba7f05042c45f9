/*
 * Reads and writes the seven-field FlatBuffers request for a guild asset update: type, kind,
 * index, a field-object id and three nested ASSET tables. A reader binds it with
 * GetRootAsGS_GUILD_REQUIRE_ASSET_UPDATE_REQ and gets 0 or null for each absent field. A writer
 * first builds the ASSET tables in the same builder, then uses
 * CreateGS_GUILD_REQUIRE_ASSET_UPDATE_REQ or Start/Add/End, and finally Finish to make this table
 * the buffer root.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_GUILD_REQUIRE_ASSET_UPDATE_REQ : Table {
  public static GS_GUILD_REQUIRE_ASSET_UPDATE_REQ GetRootAsGS_GUILD_REQUIRE_ASSET_UPDATE_REQ(ByteBuffer _bb) { return GetRootAsGS_GUILD_REQUIRE_ASSET_UPDATE_REQ(_bb, new GS_GUILD_REQUIRE_ASSET_UPDATE_REQ()); }
  /// <summary>
  /// Adds the relative offset stored at Position to Position to find the table start; obj can be
  /// reused across messages.
  /// </summary>
  public static GS_GUILD_REQUIRE_ASSET_UPDATE_REQ GetRootAsGS_GUILD_REQUIRE_ASSET_UPDATE_REQ(ByteBuffer _bb, GS_GUILD_REQUIRE_ASSET_UPDATE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_GUILD_REQUIRE_ASSET_UPDATE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slots run 4, 6, … 16 for field indices 0–6. Type is index 0 here but index 4 in the ACK table,
  /// so the two layouts do not line up.
  /// </summary>
  public byte Type { get { int o = __offset(4); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public int Kind { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short Index { get { int o = __offset(8); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public long FieldObjectID { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public ASSET SupportAsset { get { return GetSupportAsset(new ASSET()); } }
  /// <summary>
  /// Follows the stored relative offset to the nested table; returns null when the field was never
  /// written.
  /// </summary>
  public ASSET GetSupportAsset(ASSET obj) { int o = __offset(12); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  /// <summary>
  /// Each access allocates a new ASSET; call GetUserSubAsset with a reused instance to avoid this.
  /// </summary>
  public ASSET UserSubAsset { get { return GetUserSubAsset(new ASSET()); } }
  public ASSET GetUserSubAsset(ASSET obj) { int o = __offset(14); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public ASSET CurUserAsset { get { return GetCurUserAsset(new ASSET()); } }
  public ASSET GetCurUserAsset(ASSET obj) { int o = __offset(16); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }

  public static Offset<GS_GUILD_REQUIRE_ASSET_UPDATE_REQ> CreateGS_GUILD_REQUIRE_ASSET_UPDATE_REQ(FlatBufferBuilder builder,
      byte Type = 0,
      int Kind = 0,
      short Index = 0,
      long FieldObjectID = 0,
      Offset<ASSET> SupportAssetOffset = default(Offset<ASSET>),
      Offset<ASSET> UserSubAssetOffset = default(Offset<ASSET>),
      Offset<ASSET> CurUserAssetOffset = default(Offset<ASSET>)) {
    // Seven fields. The long goes first, then the three offsets and Kind (four bytes each), then
    // the short and the byte, which keeps padding small.
    builder.StartObject(7);
    GS_GUILD_REQUIRE_ASSET_UPDATE_REQ.AddFieldObjectID(builder, FieldObjectID);
    GS_GUILD_REQUIRE_ASSET_UPDATE_REQ.AddCurUserAsset(builder, CurUserAssetOffset);
    GS_GUILD_REQUIRE_ASSET_UPDATE_REQ.AddUserSubAsset(builder, UserSubAssetOffset);
    GS_GUILD_REQUIRE_ASSET_UPDATE_REQ.AddSupportAsset(builder, SupportAssetOffset);
    GS_GUILD_REQUIRE_ASSET_UPDATE_REQ.AddKind(builder, Kind);
    GS_GUILD_REQUIRE_ASSET_UPDATE_REQ.AddIndex(builder, Index);
    GS_GUILD_REQUIRE_ASSET_UPDATE_REQ.AddType(builder, Type);
    return GS_GUILD_REQUIRE_ASSET_UPDATE_REQ.EndGS_GUILD_REQUIRE_ASSET_UPDATE_REQ(builder);
  }

  /// <summary>
  /// Manual path: Start, then any Add calls, then End. The three ASSET offsets must already be
  /// built, because the builder cannot nest objects.
  /// </summary>
  public static void StartGS_GUILD_REQUIRE_ASSET_UPDATE_REQ(FlatBufferBuilder builder) { builder.StartObject(7); }
  public static void AddType(FlatBufferBuilder builder, byte Type) { builder.AddByte(0, Type, 0); }
  public static void AddKind(FlatBufferBuilder builder, int Kind) { builder.AddInt(1, Kind, 0); }
  public static void AddIndex(FlatBufferBuilder builder, short Index) { builder.AddShort(2, Index, 0); }
  public static void AddFieldObjectID(FlatBufferBuilder builder, long FieldObjectID) { builder.AddLong(3, FieldObjectID, 0); }
  /// <summary>
  /// A default offset has Value 0, which matches the default, so the field is omitted and its
  /// getter returns null.
  /// </summary>
  public static void AddSupportAsset(FlatBufferBuilder builder, Offset<ASSET> SupportAssetOffset) { builder.AddOffset(4, SupportAssetOffset.Value, 0); }
  public static void AddUserSubAsset(FlatBufferBuilder builder, Offset<ASSET> UserSubAssetOffset) { builder.AddOffset(5, UserSubAssetOffset.Value, 0); }
  public static void AddCurUserAsset(FlatBufferBuilder builder, Offset<ASSET> CurUserAssetOffset) { builder.AddOffset(6, CurUserAssetOffset.Value, 0); }
  public static Offset<GS_GUILD_REQUIRE_ASSET_UPDATE_REQ> EndGS_GUILD_REQUIRE_ASSET_UPDATE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_GUILD_REQUIRE_ASSET_UPDATE_REQ>(o);
  }
  /// <summary>
  /// Writes the root offset read by GetRootAs; call it once, after End.
  /// </summary>
  public static void FinishGS_GUILD_REQUIRE_ASSET_UPDATE_REQBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_REQUIRE_ASSET_UPDATE_REQ> offset) { builder.Finish(offset.Value); }
};


}
