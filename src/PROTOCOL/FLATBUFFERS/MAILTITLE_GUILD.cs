/*
 * Reads and writes the FlatBuffers table for a guild mail's title entry: mail ID, send time, read
 * flag, a byte mail type, a guild ID and three byte vectors for lord name, guild name and title.
 * GetRootAsMAILTITLE_GUILD points an instance at a received buffer, and each accessor reads its
 * slot on demand, returning 0, false or an empty length when the slot is absent. Writers build the
 * three vectors first, then open the table with StartObject(8), add the fields and close it with
 * EndMAILTITLE_GUILD.
 */
namespace PROTOCOL.FLATBUFFERS
{
  using global::System;
  using global::FlatBuffers;

  public sealed class MAILTITLE_GUILD : Table {
    public MAILTITLE_GUILD() { }

    public static MAILTITLE_GUILD GetRootAsMAILTITLE_GUILD(ByteBuffer _bb) { return GetRootAsMAILTITLE_GUILD(_bb, new MAILTITLE_GUILD()); }
    /// <summary>
    /// Reusing obj re-points it at a new buffer without allocating. The root offset read from
    /// Position is relative to Position.
    /// </summary>
    public static MAILTITLE_GUILD GetRootAsMAILTITLE_GUILD(ByteBuffer _bb, MAILTITLE_GUILD obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
    public MAILTITLE_GUILD __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

    public long MailID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } } //메일아이디(서버에서 DB에 저장)
    public long SendTime { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
    public bool IsRead { get { int o = __offset(8); return o != 0 ? 0!=bb.Get(o + bb_pos) : false; } }  //열람유무(현지 서버에 저장)
    /// <summary>
    /// Here MailType is a single byte in slot 3, so values above 255 cannot be stored.
    /// </summary>
    public byte MailType { get { int o = __offset(10); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } } //메일타입
    public long GuildID { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
    /// <summary>
    /// The names and title are raw byte vectors, not FlatBuffers strings. Callers must decode the
    /// bytes themselves, because no text encoding is fixed here. j must stay below
    /// LordNameSenderLength.
    /// </summary>
    public byte GetLordNameSender(int j) { int o = __offset(14); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
    public int LordNameSenderLength { get { int o = __offset(14); return o != 0 ? __vector_len(o) : 0; } }
    public ArraySegment<byte>? GetLordNameSenderBytes() { return __vector_as_arraysegment(14); }
    public byte GetGuildNameSender(int j) { int o = __offset(16); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; } //보내는 유저 이름,
    public int GuildNameSenderLength { get { int o = __offset(16); return o != 0 ? __vector_len(o) : 0; } }
    public ArraySegment<byte>? GetGuildNameSenderBytes() { return __vector_as_arraysegment(16); }
    public byte GetTitle(int j) { int o = __offset(18); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; } //존 서버에서 메일을 만들 때는 Title과 Content를 채우지 않고
                                                                                                              //GM보내는 메일은 Title과 Content를 채우고 mailType은 5를 채운다.
    public int TitleLength { get { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; } }
    public ArraySegment<byte>? GetTitleBytes() { return __vector_as_arraysegment(18); }

    public static Offset<MAILTITLE_GUILD> CreateMAILTITLE_GUILD(FlatBufferBuilder builder,
        long MailID = 0,
        long SendTime = 0,
        bool IsRead = false,
        byte MailType = 0,
        long GuildID = 0,
        VectorOffset LordNameSenderOffset = default(VectorOffset),
        VectorOffset GuildNameSenderOffset = default(VectorOffset),
        VectorOffset TitleOffset = default(VectorOffset)) {
      // All three byte vectors must be finished before this call, because the builder cannot build
      // a vector while this table is open.
      builder.StartObject(8);

      // The three 8-byte longs are added first, then the three 4-byte vector offsets, and the two
      // 1-byte fields last, which keeps padding small. The slot of each field is fixed by its Add
      // method, so this order does not change what a reader sees.
      AddGuildID(builder, GuildID);
      AddSendTime(builder, SendTime);
      AddMailID(builder, MailID);
      AddTitle(builder, TitleOffset);
      AddGuildNameSender(builder, GuildNameSenderOffset);
      AddLordNameSender(builder, LordNameSenderOffset);
      AddMailType(builder, MailType);
      AddIsRead(builder, IsRead);
      return EndMAILTITLE_GUILD(builder);
    }

    public static void StartMAILTITLE_GUILD(FlatBufferBuilder builder) { builder.StartObject(8); }

    public static void AddMailID(FlatBufferBuilder builder, long MailID) { builder.AddLong(0, MailID, 0); }
    public static void AddSendTime(FlatBufferBuilder builder, long SendTime) { builder.AddLong(1, SendTime, 0); }
    public static void AddIsRead(FlatBufferBuilder builder, bool IsRead) { builder.AddBool(2, IsRead, false); }
    public static void AddMailType(FlatBufferBuilder builder, byte MailType) { builder.AddByte(3, MailType, 0); }
    public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(4, GuildID, 0); }
    public static void AddLordNameSender(FlatBufferBuilder builder, VectorOffset LordNameSenderOffset) { builder.AddOffset(5, LordNameSenderOffset.Value, 0); }
    /// <summary>
    /// Bytes are pushed last to first because the builder grows backward. For a name {65,66}, 66
    /// goes in before 65, and GetLordNameSender(0) returns 65.
    /// </summary>
    public static VectorOffset CreateLordNameSenderVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
    public static void StartLordNameSenderVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
    public static void AddGuildNameSender(FlatBufferBuilder builder, VectorOffset GuildNameSenderOffset) { builder.AddOffset(6, GuildNameSenderOffset.Value, 0); }
    public static VectorOffset CreateGuildNameSenderVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
    public static void StartGuildNameSenderVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
    /// <summary>
    /// Any VectorOffset with Value 0, including the default, equals the default and is skipped, so
    /// TitleLength reads 0.
    /// </summary>
    public static void AddTitle(FlatBufferBuilder builder, VectorOffset TitleOffset) { builder.AddOffset(7, TitleOffset.Value, 0); }
    public static VectorOffset CreateTitleVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
    public static void StartTitleVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
    /// <summary>
    /// EndObject writes the vtable for the fields added since StartObject(8) and returns the
    /// table's offset. The builder still has to be finished with it before the table can be read as
    /// root.
    /// </summary>
    public static Offset<MAILTITLE_GUILD> EndMAILTITLE_GUILD(FlatBufferBuilder builder) {
      int o = builder.EndObject();
      return new Offset<MAILTITLE_GUILD>(o);
    }
  };
}
