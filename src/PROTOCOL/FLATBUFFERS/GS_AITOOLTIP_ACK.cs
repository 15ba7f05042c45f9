/*
 * Reads and writes a FlatBuffers table with a 16-bit X/Y position and a byte-vector message. The
 * message vector must be built first, with CreateMessageVector or StartMessageVector, because the
 * builder cannot write a vector while a table is open. Its VectorOffset is then passed to
 * CreateGS_AITOOLTIP_ACK, or to AddMessage between StartGS_AITOOLTIP_ACK and EndGS_AITOOLTIP_ACK.
 * FinishGS_AITOOLTIP_ACKBuffer then marks the table as the root.
 */
namespace PROTOCOL.FLATBUFFERS
{
using System;
using FlatBuffers;

public sealed class GS_AITOOLTIP_ACK : Table {
  public static GS_AITOOLTIP_ACK GetRootAsGS_AITOOLTIP_ACK(ByteBuffer _bb) { return GetRootAsGS_AITOOLTIP_ACK(_bb, new GS_AITOOLTIP_ACK()); }
  public static GS_AITOOLTIP_ACK GetRootAsGS_AITOOLTIP_ACK(ByteBuffer _bb, GS_AITOOLTIP_ACK obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_AITOOLTIP_ACK __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public short PosX { get { int o = __offset(4); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  public short PosY { get { int o = __offset(6); return o != 0 ? bb.GetShort(o + bb_pos) : (short)0; } }
  /// <summary>
  /// Slot 2 sits at vtable offset 8 (4 + 2 × 2). __vector skips the length prefix, so j counts from
  /// the first message byte, and a missing message yields 0.
  /// </summary>
  public byte GetMessage(int j) { int o = __offset(8); return o != 0 ? bb.Get(__vector(o) + j) : (byte)0; }
  public int MessageLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// The result is nullable and is null when the message field is absent.
  /// </summary>
  public ArraySegment<byte>? GetMessageBytes() { return __vector_as_arraysegment(8); }

  public static Offset<GS_AITOOLTIP_ACK> CreateGS_AITOOLTIP_ACK(FlatBufferBuilder builder,
      short PosX = 0,
      short PosY = 0,
      VectorOffset MessageOffset = default(VectorOffset)) {
    builder.StartObject(3);
    GS_AITOOLTIP_ACK.AddMessage(builder, MessageOffset);
    GS_AITOOLTIP_ACK.AddPosY(builder, PosY);
    GS_AITOOLTIP_ACK.AddPosX(builder, PosX);
    return GS_AITOOLTIP_ACK.EndGS_AITOOLTIP_ACK(builder);
  }

  public static void StartGS_AITOOLTIP_ACK(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddPosX(FlatBufferBuilder builder, short PosX) { builder.AddShort(0, PosX, 0); }
  public static void AddPosY(FlatBufferBuilder builder, short PosY) { builder.AddShort(1, PosY, 0); }
  public static void AddMessage(FlatBufferBuilder builder, VectorOffset MessageOffset) { builder.AddOffset(2, MessageOffset.Value, 0); }
  /// <summary>
  /// The builder writes from back to front, so bytes are added from last to first to come out in
  /// their original order. Element size and alignment are both 1.
  /// </summary>
  public static VectorOffset CreateMessageVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// Callers then add numElems bytes in reverse order and close the vector with builder.EndVector.
  /// </summary>
  public static void StartMessageVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static Offset<GS_AITOOLTIP_ACK> EndGS_AITOOLTIP_ACK(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_AITOOLTIP_ACK>(o);
  }
  public static void FinishGS_AITOOLTIP_ACKBuffer(FlatBufferBuilder builder, Offset<GS_AITOOLTIP_ACK> offset) { builder.Finish(offset.Value); }
};


}
