// automatically generated, do not modify

using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

///C->GS : 함선이름 변경 요청
/// 응답예 : GS_SHIP_NAME_CHANGE_ACK
public sealed class GS_SHIP_NAME_CHANGE_REQ : Table {
  public static GS_SHIP_NAME_CHANGE_REQ GetRootAsGS_SHIP_NAME_CHANGE_REQ(ByteBuffer _bb) { return GetRootAsGS_SHIP_NAME_CHANGE_REQ(_bb, new GS_SHIP_NAME_CHANGE_REQ()); }
  public static GS_SHIP_NAME_CHANGE_REQ GetRootAsGS_SHIP_NAME_CHANGE_REQ(ByteBuffer _bb, GS_SHIP_NAME_CHANGE_REQ obj) { return obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public GS_SHIP_NAME_CHANGE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte GetShipName(int j) { int o = __offset(6); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int ShipNameLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
#if UNITY_5_3_OR_NEWER || NET_4_0 || NET_STANDARD_2_0
  public ArraySegment<byte>? GetShipNameBytes() { return __vector_as_arraysegment(6); }
#else
  public System.Nullable<ArraySegment<byte>> GetShipNameBytes() { return __vector_as_arraysegment(6); }
#endif
  public int UseType { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }

  public static Offset<GS_SHIP_NAME_CHANGE_REQ> CreateGS_SHIP_NAME_CHANGE_REQ(FlatBufferBuilder builder,
      long ShipID = 0,
      VectorOffset ShipNameOffset = default(VectorOffset),
      int UseType = 0) {
    builder.StartObject(3);
    GS_SHIP_NAME_CHANGE_REQ.AddShipID(builder, ShipID);
    GS_SHIP_NAME_CHANGE_REQ.AddUseType(builder, UseType);
    GS_SHIP_NAME_CHANGE_REQ.AddShipName(builder, ShipNameOffset);
    return GS_SHIP_NAME_CHANGE_REQ.EndGS_SHIP_NAME_CHANGE_REQ(builder);
  }

  public static void StartGS_SHIP_NAME_CHANGE_REQ(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddShipName(FlatBufferBuilder builder, VectorOffset ShipNameOffset) { builder.AddOffset(1, ShipNameOffset.Value, 0); }
  public static VectorOffset CreateShipNameVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartShipNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddUseType(FlatBufferBuilder builder, int UseType) { builder.AddInt(2, UseType, 0); }
  public static Offset<GS_SHIP_NAME_CHANGE_REQ> EndGS_SHIP_NAME_CHANGE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_SHIP_NAME_CHANGE_REQ>(o);
  }
  public static void FinishGS_SHIP_NAME_CHANGE_REQBuffer(FlatBufferBuilder builder, Offset<GS_SHIP_NAME_CHANGE_REQ> offset) { builder.Finish(offset.Value); }
};


}
