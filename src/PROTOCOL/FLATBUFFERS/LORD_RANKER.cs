namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class LORD_RANKER : Table {
  public static LORD_RANKER GetRootAsLORD_RANKER(ByteBuffer _bb) { return GetRootAsLORD_RANKER(_bb, new LORD_RANKER()); }
  public static LORD_RANKER GetRootAsLORD_RANKER(ByteBuffer _bb, LORD_RANKER obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public LORD_RANKER __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long GuildID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte GetGuildNickName(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int GuildNickNameLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetGuildNickNameBytes() { return __vector_as_span(8); }
#else
  public ArraySegment<byte>? GetGuildNickNameBytes() { return __vector_as_arraysegment(8); }
#endif
  public byte GetLordName(int j) { int o = __offset(10); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int LordNameLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetLordNameBytes() { return __vector_as_span(10); }
#else
  public ArraySegment<byte>? GetLordNameBytes() { return __vector_as_arraysegment(10); }
#endif
  public short LordLevel { get { int o = __offset(12); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int CastleLevel { get { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long LordBattlePower { get { int o = __offset(16); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long UnitKill { get { int o = __offset(18); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long LordTrade { get { int o = __offset(20); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long EmprieUnitKill { get { int o = __offset(22); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public long CraftEquipmentBattlePower { get { int o = __offset(24); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public short LordImageID { get { int o = __offset(26); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public int Except { get { int o = __offset(28); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<LORD_RANKER> CreateLORD_RANKER(FlatBufferBuilder builder,
      long UserID = 0,
      long GuildID = 0,
      VectorOffset GuildNickNameOffset = default(VectorOffset),
      VectorOffset LordNameOffset = default(VectorOffset),
      short LordLevel = 0,
      int CastleLevel = 0,
      long LordBattlePower = 0,
      long UnitKill = 0,
      long LordTrade = 0,
      long EmprieUnitKill = 0,
      long CraftEquipmentBattlePower = 0,
      short LordImageID = 0,
      int Except = 0) {
    builder.StartObject(13);
    LORD_RANKER.AddCraftEquipmentBattlePower(builder, CraftEquipmentBattlePower);
    LORD_RANKER.AddEmprieUnitKill(builder, EmprieUnitKill);
    LORD_RANKER.AddLordTrade(builder, LordTrade);
    LORD_RANKER.AddUnitKill(builder, UnitKill);
    LORD_RANKER.AddLordBattlePower(builder, LordBattlePower);
    LORD_RANKER.AddGuildID(builder, GuildID);
    LORD_RANKER.AddUserID(builder, UserID);
    LORD_RANKER.AddExcept(builder, Except);
    LORD_RANKER.AddCastleLevel(builder, CastleLevel);
    LORD_RANKER.AddLordName(builder, LordNameOffset);
    LORD_RANKER.AddGuildNickName(builder, GuildNickNameOffset);
    LORD_RANKER.AddLordImageID(builder, LordImageID);
    LORD_RANKER.AddLordLevel(builder, LordLevel);
    return LORD_RANKER.EndLORD_RANKER(builder);
  }

  public static void StartLORD_RANKER(FlatBufferBuilder builder) { builder.StartObject(13); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  public static void AddGuildID(FlatBufferBuilder builder, long GuildID) { builder.AddLong(1, GuildID, 0); }
  public static void AddGuildNickName(FlatBufferBuilder builder, VectorOffset GuildNickNameOffset) { builder.AddOffset(2, GuildNickNameOffset.Value, 0); }
  public static VectorOffset CreateGuildNickNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartGuildNickNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLordName(FlatBufferBuilder builder, VectorOffset LordNameOffset) { builder.AddOffset(3, LordNameOffset.Value, 0); }
  public static VectorOffset CreateLordNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartLordNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddLordLevel(FlatBufferBuilder builder, short LordLevel) { builder.AddShort(4, LordLevel, 0); }
  public static void AddCastleLevel(FlatBufferBuilder builder, int CastleLevel) { builder.AddInt(5, CastleLevel, 0); }
  public static void AddLordBattlePower(FlatBufferBuilder builder, long LordBattlePower) { builder.AddLong(6, LordBattlePower, 0); }
  public static void AddUnitKill(FlatBufferBuilder builder, long UnitKill) { builder.AddLong(7, UnitKill, 0); }
  public static void AddLordTrade(FlatBufferBuilder builder, long LordTrade) { builder.AddLong(8, LordTrade, 0); }
  public static void AddEmprieUnitKill(FlatBufferBuilder builder, long EmprieUnitKill) { builder.AddLong(9, EmprieUnitKill, 0); }
  public static void AddCraftEquipmentBattlePower(FlatBufferBuilder builder, long CraftEquipmentBattlePower) { builder.AddLong(10, CraftEquipmentBattlePower, 0); }
  public static void AddLordImageID(FlatBufferBuilder builder, short LordImageID) { builder.AddShort(11, LordImageID, 0); }
  public static void AddExcept(FlatBufferBuilder builder, int Except) { builder.AddInt(12, Except, 0); }
  public static Offset<LORD_RANKER> EndLORD_RANKER(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<LORD_RANKER>(o);
  }
}


}
