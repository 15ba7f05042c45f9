/*
 * Reads and writes one nineteen-field FlatBuffers table answering a guild asset update: a result
 * code, guild, user and field-object ids, the type/kind/index being updated, two nested ASSET
 * tables, honor and contribution totals, and several cooldown pairs. Reading starts at
 * GetRootAsGS_GUILD_REQUIRE_ASSET_UPDATE_ACK, which binds the instance to the table's position in
 * the buffer. Each property then finds its field through the vtable and falls back to 0 or null
 * when the field is absent. Writing goes through CreateGS_GUILD_REQUIRE_ASSET_UPDATE_ACK, or
 * through Start, the Add methods and End called by hand, and then Finish to make the table the
 * buffer root. Both ASSET offsets must already be built in the same builder before the table is
 * started, because a FlatBufferBuilder cannot nest objects.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_GUILD_REQUIRE_ASSET_UPDATE_ACK : Table {
  public static GS_GUILD_REQUIRE_ASSET_UPDATE_ACK GetRootAsGS_GUILD_REQUIRE_ASSET_UPDATE_ACK(ByteBuffer _bb) { return GetRootAsGS_GUILD_REQUIRE_ASSET_UPDATE_ACK(_bb, new GS_GUILD_REQUIRE_ASSET_UPDATE_ACK()); }
  /// <summary>
  /// The int at the buffer's Position is a relative offset from Position to the table start; for
  /// example, Position 0 holding 12 binds the table at byte 12. Passing obj lets a caller reuse one
  /// instance across messages instead of allocating a new one.
  /// </summary>
  public static GS_GUILD_REQUIRE_ASSET_UPDATE_ACK GetRootAsGS_GUILD_REQUIRE_ASSET_UPDATE_ACK(ByteBuffer _bb, GS_GUILD_REQUIRE_ASSET_UPDATE_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Only rebinds the view; no field is read or checked here, so a bad offset shows up later, when
  /// a property is read.
  /// </summary>
  public GS_GUILD_REQUIRE_ASSET_UPDATE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Each vtable slot is 4 + 2 × field index, so Result (index 0) is at 4 and BuffSkillLastCoolTime
  /// (index 18) is at 40. __offset gives 0 when the slot is missing, for instance when the writer
  /// passed the default. A read of 0 therefore cannot tell a value sent as 0 from one that was
  /// never sent.
  /// </summary>
  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long GuildID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long UserID { get { int o = __offset(8); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long FieldObjectID { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// A single byte, so only 0–255 can travel in this field.
  /// </summary>
  public byte Type { get { int o = __offset(12); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public int Kind { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short Index { get { int o = __offset(16); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// Allocates a new ASSET wrapper on every access; GetSupportAsset with a reused instance avoids
  /// that garbage.
  /// </summary>
  public ASSET SupportAsset { get { return GetSupportAsset(new ASSET()); } }
  /// <summary>
  /// The field holds a relative offset, and __indirect follows it to the nested table. Returns
  /// null, not an empty ASSET, when the field is absent, so callers must check for null.
  /// </summary>
  public ASSET GetSupportAsset(ASSET obj) { int o = __offset(18); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public ASSET UserAsset { get { return GetUserAsset(new ASSET()); } }
  /// <summary>
  /// Same pattern as GetSupportAsset, using slot 20 (field index 8); also returns null when absent.
  /// </summary>
  public ASSET GetUserAsset(ASSET obj) { int o = __offset(20); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public long UserHonorPoint { get { int o = __offset(22); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long MemberContribution { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildHonor { get { int o = __offset(26); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long BuildCoolTime { get { int o = __offset(28); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long BuildLastCoolTime { get { int o = __offset(30); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long SkillCoolTime { get { int o = __offset(32); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long SkillLastCoolTime { get { int o = __offset(34); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int RewardItemKind { get { int o = __offset(36); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long BuffSkillCoolTime { get { int o = __offset(38); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long BuffSkillLastCoolTime { get { int o = __offset(40); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  /// <summary>
  /// Builds the whole table in one call. Any parameter left at its default is not written, so
  /// readers see it as absent and get 0, or null for the two ASSET fields.
  /// </summary>
  public static Offset<GS_GUILD_REQUIRE_ASSET_UPDATE_ACK> CreateGS_GUILD_REQUIRE_ASSET_UPDATE_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long GuildID = 0,
      long UserID = 0,
      long FieldObjectID = 0,
      byte Type = 0,
      int Kind = 0,
      short Index = 0,
      Offset<ASSET> SupportAssetOffset = default(Offset<ASSET>),
      Offset<ASSET> UserAssetOffset = default(Offset<ASSET>),
      long UserHonorPoint = 0,
      long MemberContribution = 0,
      long GuildHonor = 0,
      long BuildCoolTime = 0,
      long BuildLastCoolTime = 0,
      long SkillCoolTime = 0,
      long SkillLastCoolTime = 0,
      int RewardItemKind = 0,
      long BuffSkillCoolTime = 0,
      long BuffSkillLastCoolTime = 0) {
    // 19 is the field count and sizes the vtable; it must be the highest Add index (18) plus one.
    builder.StartObject(19);
    // Fields are added largest first: the eight-byte longs, then four-byte ints and offsets, then
    // the short and the byte. This keeps alignment padding small and has no effect on the values
    // readers see.
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddBuffSkillLastCoolTime(builder, BuffSkillLastCoolTime);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddBuffSkillCoolTime(builder, BuffSkillCoolTime);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddSkillLastCoolTime(builder, SkillLastCoolTime);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddSkillCoolTime(builder, SkillCoolTime);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddBuildLastCoolTime(builder, BuildLastCoolTime);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddBuildCoolTime(builder, BuildCoolTime);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddGuildHonor(builder, GuildHonor);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddMemberContribution(builder, MemberContribution);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddUserHonorPoint(builder, UserHonorPoint);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddFieldObjectID(builder, FieldObjectID);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddUserID(builder, UserID);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddGuildID(builder, GuildID);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddRewardItemKind(builder, RewardItemKind);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddUserAsset(builder, UserAssetOffset);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddSupportAsset(builder, SupportAssetOffset);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddKind(builder, Kind);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddResult(builder, Result);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddIndex(builder, Index);
    GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.AddType(builder, Type);
    return GS_GUILD_REQUIRE_ASSET_UPDATE_ACK.EndGS_GUILD_REQUIRE_ASSET_UPDATE_ACK(builder);
  }

  /// <summary>
  /// Manual path: call this, then any of the Add methods in any order, then End. Nested ASSET
  /// offsets must exist before this call.
  /// </summary>
  public static void StartGS_GUILD_REQUIRE_ASSET_UPDATE_ACK(FlatBufferBuilder builder) { builder.StartObject(19); }
  /// <summary>
  /// The first argument is the field index and the last is the default; a value equal to the
  /// default is skipped and not stored.
  /// </summary>
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(1, GuildID, 0); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(2, UserID, 0); }
  public static void AddFieldObjectID(FlatBufferBuilder builder, long FieldObjectID) { builder.AddLong(3, FieldObjectID, 0); }
  public static void AddType(FlatBufferBuilder builder, byte Type) { builder.AddByte(4, Type, 0); }
  public static void AddKind(FlatBufferBuilder builder, int Kind) { builder.AddInt(5, Kind, 0); }
  public static void AddIndex(FlatBufferBuilder builder, short Index) { builder.AddShort(6, Index, 0); }
  /// <summary>
  /// default(Offset&lt;ASSET&gt;) has Value 0, which equals the default, so the field is left out
  /// and GetSupportAsset returns null.
  /// </summary>
  public static void AddSupportAsset(FlatBufferBuilder builder, Offset<ASSET> SupportAssetOffset) { builder.AddOffset(7, SupportAssetOffset.Value, 0); }
  public static void AddUserAsset(FlatBufferBuilder builder, Offset<ASSET> UserAssetOffset) { builder.AddOffset(8, UserAssetOffset.Value, 0); }
  public static void AddUserHonorPoint(FlatBufferBuilder builder, long UserHonorPoint) { builder.AddLong(9, UserHonorPoint, 0); }
  public static void AddMemberContribution(FlatBufferBuilder builder, long MemberContribution) { builder.AddLong(10, MemberContribution, 0); }
  public static void AddGuildHonor(FlatBufferBuilder builder, long GuildHonor) { builder.AddLong(11, GuildHonor, 0); }
  public static void AddBuildCoolTime(FlatBufferBuilder builder, long BuildCoolTime) { builder.AddLong(12, BuildCoolTime, 0); }
  public static void AddBuildLastCoolTime(FlatBufferBuilder builder, long BuildLastCoolTime) { builder.AddLong(13, BuildLastCoolTime, 0); }
  public static void AddSkillCoolTime(FlatBufferBuilder builder, long SkillCoolTime) { builder.AddLong(14, SkillCoolTime, 0); }
  public static void AddSkillLastCoolTime(FlatBufferBuilder builder, long SkillLastCoolTime) { builder.AddLong(15, SkillLastCoolTime, 0); }
  public static void AddRewardItemKind(FlatBufferBuilder builder, int RewardItemKind) { builder.AddInt(16, RewardItemKind, 0); }
  public static void AddBuffSkillCoolTime(FlatBufferBuilder builder, long BuffSkillCoolTime) { builder.AddLong(17, BuffSkillCoolTime, 0); }
  public static void AddBuffSkillLastCoolTime(FlatBufferBuilder builder, long BuffSkillLastCoolTime) { builder.AddLong(18, BuffSkillLastCoolTime, 0); }
  public static Offset<GS_GUILD_REQUIRE_ASSET_UPDATE_ACK> EndGS_GUILD_REQUIRE_ASSET_UPDATE_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_GUILD_REQUIRE_ASSET_UPDATE_ACK>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAs reads back. Call it once, after End, for the outermost
  /// table in the buffer.
  /// </summary>
  public static void FinishGS_GUILD_REQUIRE_ASSET_UPDATE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_REQUIRE_ASSET_UPDATE_ACK> offset) { builder.Finish(offset.Value); }
};


}
