// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

/// <summary>
/// 길드 검색된 유저 출력할 정보.
/// 유저의 상태에 따라 버튼이 달라진다
/// </summary>
public sealed class SEARCH_USER : Table {
  public static SEARCH_USER GetRootAsSEARCH_USER(ByteBuffer _bb) { return GetRootAsSEARCH_USER(_bb, new SEARCH_USER()); }
  public static SEARCH_USER GetRootAsSEARCH_USER(ByteBuffer _bb, SEARCH_USER obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SEARCH_USER __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Reads byte j of the name vector; j is expected to be in [0, UserNameLength), and 0 comes back
  /// when the name field is absent.
  /// </summary>
  public byte GetUserName(int j) { int o = __offset(6); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int UserNameLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns null when the name field was never written; otherwise returns a segment over the name
  /// bytes inside the buffer.
  /// </summary>
  public ArraySegment<byte>? GetUserNameBytes() { return __vector_as_arraysegment(6); }
  public short UserImg { get { int o = __offset(8); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int UserPower { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public short CastleLevel { get { int o = __offset(12); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }

  public static Offset<SEARCH_USER> CreateSEARCH_USER(FlatBufferBuilder builder,
      long UserID = 0,
      VectorOffset UserNameOffset = default(VectorOffset),
      short UserImg = 0,
      int UserPower = 0,
      short CastleLevel = 0) {
    // Fields are added largest first (the long, then the two 4-byte values, then the shorts) so
    // less alignment padding is needed. UserNameOffset must come from CreateUserNameVector called
    // before this method, because the builder cannot build a vector while a table is open.
    builder.StartObject(5);
    SEARCH_USER.AddUserID(builder, UserID);
    SEARCH_USER.AddUserPower(builder, UserPower);
    SEARCH_USER.AddUserName(builder, UserNameOffset);
    SEARCH_USER.AddCastleLevel(builder, CastleLevel);
    SEARCH_USER.AddUserImg(builder, UserImg);
    return SEARCH_USER.EndSEARCH_USER(builder);
  }

  public static void StartSEARCH_USER(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  /// <summary>
  /// An offset of 0, the default VectorOffset, equals the default and is skipped, so leaving the
  /// name out yields UserNameLength 0.
  /// </summary>
  public static void AddUserName(FlatBufferBuilder builder, VectorOffset UserNameOffset) { builder.AddOffset(1, UserNameOffset.Value, 0); }
  /// <summary>
  /// The builder writes from the end of its buffer toward the front, so the bytes are pushed last
  /// to first: for data {65, 66}, 66 is added, then 65, and the vector reads 65, 66. An empty array
  /// gives an empty vector.
  /// </summary>
  public static VectorOffset CreateUserNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartUserNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddUserImg(FlatBufferBuilder builder, short UserImg) { builder.AddShort(2, UserImg, 0); }
  public static void AddUserPower(FlatBufferBuilder builder, int UserPower) { builder.AddInt(3, UserPower, 0); }
  public static void AddCastleLevel(FlatBufferBuilder builder, short CastleLevel) { builder.AddShort(4, CastleLevel, 0); }
  public static Offset<SEARCH_USER> EndSEARCH_USER(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SEARCH_USER>(o);
  }
};


}
