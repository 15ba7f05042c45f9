/*
 * Reads and writes a three-field FlatBuffers table: OpenDlgType, GuildID and SearchGuildName, the
 * last being a raw byte vector. A reader binds with GetRootAsGS_GUILD_DETAILINFO_REQ and gets 0,
 * length 0 or a null segment for any field not written. A writer builds the name vector first with
 * CreateSearchGuildNameVector. It then calls CreateGS_GUILD_DETAILINFO_REQ or the Start/Add/End
 * methods, and finishes the buffer with FinishGS_GUILD_DETAILINFO_REQBuffer.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_GUILD_DETAILINFO_REQ : Table {
  public static GS_GUILD_DETAILINFO_REQ GetRootAsGS_GUILD_DETAILINFO_REQ(ByteBuffer _bb) { return GetRootAsGS_GUILD_DETAILINFO_REQ(_bb, new GS_GUILD_DETAILINFO_REQ()); }
  public static GS_GUILD_DETAILINFO_REQ GetRootAsGS_GUILD_DETAILINFO_REQ(ByteBuffer _bb, GS_GUILD_DETAILINFO_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_GUILD_DETAILINFO_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public sbyte OpenDlgType { get { int o = __offset(4); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }
  public long GuildID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// No bounds check here: j must be below SearchGuildNameLength, and an absent vector yields 0 for
  /// any j.
  /// </summary>
  public byte GetSearchGuildName(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int SearchGuildNameLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetSearchGuildNameBytes() { return __vector_as_arraysegment(8); }

  public static Offset<GS_GUILD_DETAILINFO_REQ> CreateGS_GUILD_DETAILINFO_REQ(FlatBufferBuilder builder,
      sbyte OpenDlgType = 0,
      long GuildID = 0,
      VectorOffset SearchGuildNameOffset = default(VectorOffset)) {
    builder.StartObject(3);
    // Adds the long first, then the 4-byte offset, then the sbyte, keeping each value aligned with
    // little padding. A default SearchGuildNameOffset leaves the field out.
    GS_GUILD_DETAILINFO_REQ.AddGuildID(builder, GuildID);
    GS_GUILD_DETAILINFO_REQ.AddSearchGuildName(builder, SearchGuildNameOffset);
    GS_GUILD_DETAILINFO_REQ.AddOpenDlgType(builder, OpenDlgType);
    return GS_GUILD_DETAILINFO_REQ.EndGS_GUILD_DETAILINFO_REQ(builder);
  }

  public static void StartGS_GUILD_DETAILINFO_REQ(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddOpenDlgType(FlatBufferBuilder builder, sbyte OpenDlgType) { builder.AddSbyte(0, OpenDlgType, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(1, GuildID, 0); }
  public static void AddSearchGuildName(FlatBufferBuilder builder, VectorOffset SearchGuildNameOffset) { builder.AddOffset(2, SearchGuildNameOffset.Value, 0); }
  /// <summary>
  /// Adds bytes last to first because the builder grows backwards, so data[0] is read back at index
  /// 0; an empty array gives a vector of length 0.
  /// </summary>
  public static VectorOffset CreateSearchGuildNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartSearchGuildNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static Offset<GS_GUILD_DETAILINFO_REQ> EndGS_GUILD_DETAILINFO_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_GUILD_DETAILINFO_REQ>(o);
  }
  public static void FinishGS_GUILD_DETAILINFO_REQBuffer(FlatBufferBuilder builder, Offset<GS_GUILD_DETAILINFO_REQ> offset) { builder.Finish(offset.Value); }
};


}
