/*
 * Reads and writes a FlatBuffers table whose only field is an int Result in vtable slot 4. Senders
 * call Create, or Start, AddResult and End, and then Finish; receivers call GetRootAs and read
 * Result.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
	public sealed class GS_GUILD_MEMBER_APPLY_CANCEL_ACK : FlatBuffers.Table {
	  public static GS_GUILD_MEMBER_APPLY_CANCEL_ACK GetRootAsGS_GUILD_MEMBER_APPLY_CANCEL_ACK(FlatBuffers.ByteBuffer _bb) { return GetRootAsGS_GUILD_MEMBER_APPLY_CANCEL_ACK(_bb, new GS_GUILD_MEMBER_APPLY_CANCEL_ACK()); }
	  public static GS_GUILD_MEMBER_APPLY_CANCEL_ACK GetRootAsGS_GUILD_MEMBER_APPLY_CANCEL_ACK(FlatBuffers.ByteBuffer _bb, GS_GUILD_MEMBER_APPLY_CANCEL_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
	  public GS_GUILD_MEMBER_APPLY_CANCEL_ACK __init(int _i, FlatBuffers.ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

	  /// <summary>
	  /// A Result of 0 cannot be told apart from an absent field, because the builder omits it and
	  /// this getter falls back to 0.
	  /// </summary>
	  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

	  public static FlatBuffers.Offset<GS_GUILD_MEMBER_APPLY_CANCEL_ACK> CreateGS_GUILD_MEMBER_APPLY_CANCEL_ACK(FlatBuffers.FlatBufferBuilder builder,
	      int Result = 0) {
	    builder.StartObject(1);
	    AddResult(builder, Result);
	    return EndGS_GUILD_MEMBER_APPLY_CANCEL_ACK(builder);
	  }

	  public static void StartGS_GUILD_MEMBER_APPLY_CANCEL_ACK(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(1); }
	  public static void AddResult(FlatBuffers.FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
	  public static Offset<GS_GUILD_MEMBER_APPLY_CANCEL_ACK> EndGS_GUILD_MEMBER_APPLY_CANCEL_ACK(FlatBuffers.FlatBufferBuilder builder) {
	    int o = builder.EndObject();
	    return new Offset<GS_GUILD_MEMBER_APPLY_CANCEL_ACK>(o);
	  }
	  /// <summary>
	  /// Finish aligns the buffer and prepends the root offset that GetRootAs later reads at
	  /// Position.
	  /// </summary>
	  public static void FinishGS_GUILD_MEMBER_APPLY_CANCEL_ACKBuffer(FlatBuffers.FlatBufferBuilder builder, Offset<GS_GUILD_MEMBER_APPLY_CANCEL_ACK> offset) { builder.Finish(offset.Value); }
	};
}
