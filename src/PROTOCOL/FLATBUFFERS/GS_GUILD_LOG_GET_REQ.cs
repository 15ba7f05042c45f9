/*
 * Reads and writes a three-field FlatBuffers table holding a GuildID, a LogID and a signed-byte
 * Direction, all scalars defaulting to 0. Senders fill it through Create, or Start, Add and End,
 * and then Finish; readers open it with GetRootAs and read each field from its vtable slot.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
	public sealed class GS_GUILD_LOG_GET_REQ : FlatBuffers.Table {
	  public static GS_GUILD_LOG_GET_REQ GetRootAsGS_GUILD_LOG_GET_REQ(FlatBuffers.ByteBuffer _bb) { return GetRootAsGS_GUILD_LOG_GET_REQ(_bb, new GS_GUILD_LOG_GET_REQ()); }
	  public static GS_GUILD_LOG_GET_REQ GetRootAsGS_GUILD_LOG_GET_REQ(FlatBuffers.ByteBuffer _bb, GS_GUILD_LOG_GET_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
	  public GS_GUILD_LOG_GET_REQ __init(int _i, FlatBuffers.ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

	  /// <summary>
	  /// Because the builder's default is 0, a GuildID of 0 is never written, and this getter
	  /// returns 0 again from the missing slot.
	  /// </summary>
	  public long GuildID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
	  public long LogID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
	  public sbyte Direction { get { int o = __offset(8); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }

	  public static FlatBuffers.Offset<GS_GUILD_LOG_GET_REQ> CreateGS_GUILD_LOG_GET_REQ(FlatBuffers.FlatBufferBuilder builder,
	      long GuildID = 0,
	      long LogID = 0,
	      sbyte Direction = 0) {
	    // Fields are added largest first, the two longs and then the sbyte, which keeps padding
	    // low; the field index passed inside each Add, not this call order, decides where a reader
	    // finds the field.
	    builder.StartObject(3);
	    AddLogID(builder, LogID);
	    AddGuildID(builder, GuildID);
	    AddDirection(builder, Direction);
	    return EndGS_GUILD_LOG_GET_REQ(builder);
	  }

	  public static void StartGS_GUILD_LOG_GET_REQ(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(3); }
	  public static void AddGuildID(FlatBuffers.FlatBufferBuilder builder, long GuildID) { builder.AddLong(0, GuildID, 0); }
	  public static void AddLogID(FlatBuffers.FlatBufferBuilder builder, long LogID) { builder.AddLong(1, LogID, 0); }
	  public static void AddDirection(FlatBuffers.FlatBufferBuilder builder, sbyte Direction) { builder.AddSbyte(2, Direction, 0); }
	  public static Offset<GS_GUILD_LOG_GET_REQ> EndGS_GUILD_LOG_GET_REQ(FlatBuffers.FlatBufferBuilder builder) {
	    int o = builder.EndObject();
	    return new Offset<GS_GUILD_LOG_GET_REQ>(o);
	  }
	  public static void FinishGS_GUILD_LOG_GET_REQBuffer(FlatBuffers.FlatBufferBuilder builder, Offset<GS_GUILD_LOG_GET_REQ> offset) { builder.Finish(offset.Value); }
	};
}
