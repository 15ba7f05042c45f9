/*
 * Reply table with a vector of contribution entry tables and four scalars: the guild's total and
 * the reader's own total as 64-bit integers, and their rates as floats. Readers call GetRootAs,
 * then walk the list with RaidMonsterContributionLength and GetRaidMonsterContribution(j), and
 * read the scalars directly, which return 0 when absent. Builders create each entry table, wrap
 * them with CreateRaidMonsterContributionVector, pass that vector offset and the scalars to
 * Create, and then finish the buffer.
 */
namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

public sealed class GS_RAIDMONSTER_CONTRIBUTION_GET_ACK : Table {
  public GS_RAIDMONSTER_CONTRIBUTION_GET_ACK() {}
  public static GS_RAIDMONSTER_CONTRIBUTION_GET_ACK GetRootAsGS_RAIDMONSTER_CONTRIBUTION_GET_ACK(ByteBuffer _bb) { return GetRootAsGS_RAIDMONSTER_CONTRIBUTION_GET_ACK(_bb, new GS_RAIDMONSTER_CONTRIBUTION_GET_ACK()); }
  public static GS_RAIDMONSTER_CONTRIBUTION_GET_ACK GetRootAsGS_RAIDMONSTER_CONTRIBUTION_GET_ACK(ByteBuffer _bb, GS_RAIDMONSTER_CONTRIBUTION_GET_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_RAIDMONSTER_CONTRIBUTION_GET_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public RAIDMONSTER_CONTRIBUTION_CLIENT GetRaidMonsterContribution(int j) { return GetRaidMonsterContribution(new RAIDMONSTER_CONTRIBUTION_CLIENT(), j); }
  /// <summary>
  /// Element j is found by following the 4-byte offset at the data start plus j*4. Passing a reused
  /// obj avoids one allocation per element while iterating.
  /// </summary>
  public RAIDMONSTER_CONTRIBUTION_CLIENT GetRaidMonsterContribution(RAIDMONSTER_CONTRIBUTION_CLIENT obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int RaidMonsterContributionLength { get { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Long and float fields are read in place at the table position plus the field's offset.
  /// AddFloat and AddLong skip a value of 0, so a stored 0 and an absent field read the same.
  /// </summary>
  public long GuildContribution { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public float GuildContributionRate { get { int o = __offset(8); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public long MyContribution { get { int o = __offset(10); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public float MyContributionRate { get { int o = __offset(12); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }

  public static Offset<GS_RAIDMONSTER_CONTRIBUTION_GET_ACK> CreateGS_RAIDMONSTER_CONTRIBUTION_GET_ACK(FlatBufferBuilder builder,
      VectorOffset RaidMonsterContributionOffset = default(VectorOffset),
      long GuildContribution = 0,
      float GuildContributionRate = 0,
      long MyContribution = 0,
      float MyContributionRate = 0) {
    // Both longs are added first, then the floats and the vector offset, which are 4 bytes each,
    // so the 8-byte values are aligned before the smaller ones are packed behind them.
    builder.StartObject(5);
    GS_RAIDMONSTER_CONTRIBUTION_GET_ACK.AddMyContribution(builder, MyContribution);
    GS_RAIDMONSTER_CONTRIBUTION_GET_ACK.AddGuildContribution(builder, GuildContribution);
    GS_RAIDMONSTER_CONTRIBUTION_GET_ACK.AddMyContributionRate(builder, MyContributionRate);
    GS_RAIDMONSTER_CONTRIBUTION_GET_ACK.AddGuildContributionRate(builder, GuildContributionRate);
    GS_RAIDMONSTER_CONTRIBUTION_GET_ACK.AddRaidMonsterContribution(builder, RaidMonsterContributionOffset);
    return GS_RAIDMONSTER_CONTRIBUTION_GET_ACK.EndGS_RAIDMONSTER_CONTRIBUTION_GET_ACK(builder);
  }

  public static void StartGS_RAIDMONSTER_CONTRIBUTION_GET_ACK(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddRaidMonsterContribution(FlatBufferBuilder builder, VectorOffset RaidMonsterContributionOffset) { builder.AddOffset(0, RaidMonsterContributionOffset.Value, 0); }
  /// <summary>
  /// Elements are added from last to first because the builder grows from the end. Each entry
  /// table's offset must come from this same builder.
  /// </summary>
  public static VectorOffset CreateRaidMonsterContributionVector(FlatBufferBuilder builder, Offset<RAIDMONSTER_CONTRIBUTION_CLIENT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartRaidMonsterContributionVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddGuildContribution(FlatBufferBuilder builder, long GuildContribution) { builder.AddLong(1, GuildContribution, 0); }
  public static void AddGuildContributionRate(FlatBufferBuilder builder, float GuildContributionRate) { builder.AddFloat(2, GuildContributionRate, 0); }
  public static void AddMyContribution(FlatBufferBuilder builder, long MyContribution) { builder.AddLong(3, MyContribution, 0); }
  public static void AddMyContributionRate(FlatBufferBuilder builder, float MyContributionRate) { builder.AddFloat(4, MyContributionRate, 0); }
  public static Offset<GS_RAIDMONSTER_CONTRIBUTION_GET_ACK> EndGS_RAIDMONSTER_CONTRIBUTION_GET_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_RAIDMONSTER_CONTRIBUTION_GET_ACK>(o);
  }
  /// <summary>
  /// Writes the root offset, after which the builder's bytes can be sent and read back with
  /// GetRootAs.
  /// </summary>
  public static void FinishGS_RAIDMONSTER_CONTRIBUTION_GET_ACKBuffer(FlatBufferBuilder builder, Offset<GS_RAIDMONSTER_CONTRIBUTION_GET_ACK> offset) { builder.Finish(offset.Value); }
};

}
