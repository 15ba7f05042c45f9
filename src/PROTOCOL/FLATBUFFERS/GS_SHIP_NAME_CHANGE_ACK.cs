// automatically generated, do not modify

using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

///GS->C : 함선이름 변경 응답
public sealed class GS_SHIP_NAME_CHANGE_ACK : Table {
  public static GS_SHIP_NAME_CHANGE_ACK GetRootAsGS_SHIP_NAME_CHANGE_ACK(ByteBuffer _bb) { return GetRootAsGS_SHIP_NAME_CHANGE_ACK(_bb, new GS_SHIP_NAME_CHANGE_ACK()); }
  public static GS_SHIP_NAME_CHANGE_ACK GetRootAsGS_SHIP_NAME_CHANGE_ACK(ByteBuffer _bb, GS_SHIP_NAME_CHANGE_ACK obj) { return obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public GS_SHIP_NAME_CHANGE_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Result { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long ShipID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte GetShipName(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int ShipNameLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
#if UNITY_5_3_OR_NEWER || NET_4_0 || NET_STANDARD_2_0
  public ArraySegment<byte>? GetShipNameBytes() { return __vector_as_arraysegment(8); }
#else
  public System.Nullable<ArraySegment<byte>> GetShipNameBytes() { return __vector_as_arraysegment(8); }
#endif
  public ITEM ItemSub { get { return GetItemSub(new ITEM()); } }
  public ITEM GetItemSub(ITEM obj) { int o = __offset(10); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public long GoldSub { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public ITEM ItemCur { get { return GetItemCur(new ITEM()); } }
  public ITEM GetItemCur(ITEM obj) { int o = __offset(14); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public long GoldCur { get { int o = __offset(16); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<GS_SHIP_NAME_CHANGE_ACK> CreateGS_SHIP_NAME_CHANGE_ACK(FlatBufferBuilder builder,
      int Result = 0,
      long ShipID = 0,
      VectorOffset ShipNameOffset = default(VectorOffset),
      Offset<ITEM> Item_SubOffset = default(Offset<ITEM>),
      long Gold_Sub = 0,
      Offset<ITEM> Item_CurOffset = default(Offset<ITEM>),
      long Gold_Cur = 0) {
    builder.StartObject(7);
    GS_SHIP_NAME_CHANGE_ACK.AddGoldCur(builder, Gold_Cur);
    GS_SHIP_NAME_CHANGE_ACK.AddGoldSub(builder, Gold_Sub);
    GS_SHIP_NAME_CHANGE_ACK.AddShipID(builder, ShipID);
    GS_SHIP_NAME_CHANGE_ACK.AddItemCur(builder, Item_CurOffset);
    GS_SHIP_NAME_CHANGE_ACK.AddItemSub(builder, Item_SubOffset);
    GS_SHIP_NAME_CHANGE_ACK.AddShipName(builder, ShipNameOffset);
    GS_SHIP_NAME_CHANGE_ACK.AddResult(builder, Result);
    return GS_SHIP_NAME_CHANGE_ACK.EndGS_SHIP_NAME_CHANGE_ACK(builder);
  }

  public static void StartGS_SHIP_NAME_CHANGE_ACK(FlatBufferBuilder builder) { builder.StartObject(7); }
  public static void AddResult(FlatBufferBuilder builder, int Result) { builder.AddInt(0, Result, 0); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(1, ShipID, 0); }
  public static void AddShipName(FlatBufferBuilder builder, VectorOffset ShipNameOffset) { builder.AddOffset(2, ShipNameOffset.Value, 0); }
  public static VectorOffset CreateShipNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartShipNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddItemSub(FlatBufferBuilder builder, Offset<ITEM> ItemSubOffset) { builder.AddOffset(3, ItemSubOffset.Value, 0); }
  public static void AddGoldSub(FlatBufferBuilder builder, long GoldSub) { builder.AddLong(4, GoldSub, 0); }
  public static void AddItemCur(FlatBufferBuilder builder, Offset<ITEM> ItemCurOffset) { builder.AddOffset(5, ItemCurOffset.Value, 0); }
  public static void AddGoldCur(FlatBufferBuilder builder, long GoldCur) { builder.AddLong(6, GoldCur, 0); }
  public static Offset<GS_SHIP_NAME_CHANGE_ACK> EndGS_SHIP_NAME_CHANGE_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SHIP_NAME_CHANGE_ACK>(o);
  }
  public static void FinishGS_SHIP_NAME_CHANGE_ACKBuffer(FlatBufferBuilder builder, Offset<GS_SHIP_NAME_CHANGE_ACK> offset) { builder.Finish(offset.Value); }
};


}
