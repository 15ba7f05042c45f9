/*
 * Reads and writes a three-field FlatBuffers table: a 64-bit group index, an int level and a byte
 * vector of target text. The readers return 0 for any field that was not written. To write, build
 * the text vector with CreateTargetStringVector before opening the table, then pass its offset to
 * CreateSTATUSDLG_SHIP_TARGET_NAME.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class STATUSDLG_SHIP_TARGET_NAME : Table {
  public static STATUSDLG_SHIP_TARGET_NAME GetRootAsSTATUSDLG_SHIP_TARGET_NAME(ByteBuffer _bb) { return GetRootAsSTATUSDLG_SHIP_TARGET_NAME(_bb, new STATUSDLG_SHIP_TARGET_NAME()); }
  /// <summary>
  /// The table starts at the 32-bit offset read at the buffer's Position plus that Position.
  /// </summary>
  public static STATUSDLG_SHIP_TARGET_NAME GetRootAsSTATUSDLG_SHIP_TARGET_NAME(ByteBuffer _bb, STATUSDLG_SHIP_TARGET_NAME obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public STATUSDLG_SHIP_TARGET_NAME __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipGroupIDX { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int TargetLevel { get { int o = __offset(6); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  /// <summary>
  /// Reads byte j of the text, or 0 when it is absent; callers keep j below TargetStringLength.
  /// </summary>
  public byte GetTargetString(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int TargetStringLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  public ArraySegment<byte>? GetTargetStringBytes() { return __vector_as_arraysegment(8); }

  public static Offset<STATUSDLG_SHIP_TARGET_NAME> CreateSTATUSDLG_SHIP_TARGET_NAME(FlatBufferBuilder builder,
      long ShipGroupIDX = 0,
      int TargetLevel = 0,
      VectorOffset TargetStringOffset = default(VectorOffset)) {
    builder.StartObject(3);
    STATUSDLG_SHIP_TARGET_NAME.AddShipGroupIDX(builder, ShipGroupIDX);
    // The long goes first, then the 4-byte offset and the int, which keeps each value aligned;
    // readers find them by slot, not by this order.
    STATUSDLG_SHIP_TARGET_NAME.AddTargetString(builder, TargetStringOffset);
    STATUSDLG_SHIP_TARGET_NAME.AddTargetLevel(builder, TargetLevel);
    return STATUSDLG_SHIP_TARGET_NAME.EndSTATUSDLG_SHIP_TARGET_NAME(builder);
  }

  public static void StartSTATUSDLG_SHIP_TARGET_NAME(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddShipGroupIDX(FlatBufferBuilder builder, long ShipGroupIDX) { builder.AddLong(0, ShipGroupIDX, 0); }
  public static void AddTargetLevel(FlatBufferBuilder builder, int TargetLevel) { builder.AddInt(1, TargetLevel, 0); }
  public static void AddTargetString(FlatBufferBuilder builder, VectorOffset TargetStringOffset) { builder.AddOffset(2, TargetStringOffset.Value, 0); }
  /// <summary>
  /// Bytes are pushed from last to first because the builder fills its buffer from the back.
  /// </summary>
  public static VectorOffset CreateTargetStringVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  public static void StartTargetStringVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static Offset<STATUSDLG_SHIP_TARGET_NAME> EndSTATUSDLG_SHIP_TARGET_NAME(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<STATUSDLG_SHIP_TARGET_NAME>(o);
  }
};


}
