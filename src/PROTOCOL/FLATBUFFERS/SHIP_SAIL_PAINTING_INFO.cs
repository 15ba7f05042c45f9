/*
 * Reads and builds a sail-painting table of a long ShipID, two byte indexes PatternIndex and
 * SymbolIndex, and a byte vector ColorIndex. The ColorIndex vector is created first on the
 * builder. CreateSHIP_SAIL_PAINTING_INFO, or the Start/Add/End sequence, then records its offset.
 * Readers use GetRootAsSHIP_SAIL_PAINTING_INFO and get 0, or a zero-length vector, for absent
 * fields.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class SHIP_SAIL_PAINTING_INFO : Table {
  public static SHIP_SAIL_PAINTING_INFO GetRootAsSHIP_SAIL_PAINTING_INFO(ByteBuffer _bb) { return GetRootAsSHIP_SAIL_PAINTING_INFO(_bb, new SHIP_SAIL_PAINTING_INFO()); }
  public static SHIP_SAIL_PAINTING_INFO GetRootAsSHIP_SAIL_PAINTING_INFO(ByteBuffer _bb, SHIP_SAIL_PAINTING_INFO obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SHIP_SAIL_PAINTING_INFO __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long ShipID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public byte PatternIndex { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte SymbolIndex { get { int o = __offset(8); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  /// <summary>
  /// Slot 3 is at vtable offset 10, and each element is one byte, so element j sits at the vector
  /// start + j. j must be below ColorIndexLength.
  /// </summary>
  public byte GetColorIndex(int j) { int o = __offset(10); return o != 0 ? bb.Get(__vector(o) + j * 1) : (byte)0; }
  public int ColorIndexLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Null when ColorIndex was never stored.
  /// </summary>
  public ArraySegment<byte>? GetColorIndexBytes() { return __vector_as_arraysegment(10); }

  public static Offset<SHIP_SAIL_PAINTING_INFO> CreateSHIP_SAIL_PAINTING_INFO(FlatBufferBuilder builder,
      long ShipID = 0,
      byte PatternIndex = 0,
      byte SymbolIndex = 0,
      VectorOffset ColorIndexOffset = default(VectorOffset)) {
    builder.StartObject(4);
    // The long goes first, then the 4-byte vector offset, then the two bytes, largest first to
    // limit padding.
    SHIP_SAIL_PAINTING_INFO.AddShipID(builder, ShipID);
    SHIP_SAIL_PAINTING_INFO.AddColorIndex(builder, ColorIndexOffset);
    SHIP_SAIL_PAINTING_INFO.AddSymbolIndex(builder, SymbolIndex);
    SHIP_SAIL_PAINTING_INFO.AddPatternIndex(builder, PatternIndex);
    return SHIP_SAIL_PAINTING_INFO.EndSHIP_SAIL_PAINTING_INFO(builder);
  }

  public static void StartSHIP_SAIL_PAINTING_INFO(FlatBufferBuilder builder) { builder.StartObject(4); }
  public static void AddShipID(FlatBufferBuilder builder, long ShipID) { builder.AddLong(0, ShipID, 0); }
  public static void AddPatternIndex(FlatBufferBuilder builder, byte PatternIndex) { builder.AddByte(1, PatternIndex, 0); }
  public static void AddSymbolIndex(FlatBufferBuilder builder, byte SymbolIndex) { builder.AddByte(2, SymbolIndex, 0); }
  public static void AddColorIndex(FlatBufferBuilder builder, VectorOffset ColorIndexOffset) { builder.AddOffset(3, ColorIndexOffset.Value, 0); }
  /// <summary>
  /// For {5,0,9}, the bytes are added as 9, 0, 5 because the builder writes back to front, and
  /// GetColorIndex(0) later returns 5.
  /// </summary>
  public static VectorOffset CreateColorIndexVector(FlatBufferBuilder builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]); return builder.EndVector(); }
  /// <summary>
  /// The caller must then add exactly numElems bytes in reverse order and call EndVector before
  /// starting the table.
  /// </summary>
  public static void StartColorIndexVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static Offset<SHIP_SAIL_PAINTING_INFO> EndSHIP_SAIL_PAINTING_INFO(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SHIP_SAIL_PAINTING_INFO>(o);
  }
};


}
