/*
 * Reads and writes a one-field FlatBuffers table that carries a signed byte named Type in slot 0.
 * Building goes through CreateGS_KEEP_ALIVE_NFY and FinishGS_KEEP_ALIVE_NFYBuffer, and reading
 * goes through GetRootAsGS_KEEP_ALIVE_NFY and the Type property.
 */
namespace PROTOCOL.FLATBUFFERS
{

using System;
using FlatBuffers;

public sealed class GS_KEEP_ALIVE_NFY : Table {
  public static GS_KEEP_ALIVE_NFY GetRootAsGS_KEEP_ALIVE_NFY(ByteBuffer _bb) { return GetRootAsGS_KEEP_ALIVE_NFY(_bb, new GS_KEEP_ALIVE_NFY()); }
  public static GS_KEEP_ALIVE_NFY GetRootAsGS_KEEP_ALIVE_NFY(ByteBuffer _bb, GS_KEEP_ALIVE_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_KEEP_ALIVE_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Reads one signed byte, so values run from -128 to 127, and an absent slot gives 0.
  /// </summary>
  public sbyte Type { get { int o = __offset(4); return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0; } }

  public static Offset<GS_KEEP_ALIVE_NFY> CreateGS_KEEP_ALIVE_NFY(FlatBufferBuilder builder,
      sbyte Type = 0) {
    builder.StartObject(1);
    GS_KEEP_ALIVE_NFY.AddType(builder, Type);
    return GS_KEEP_ALIVE_NFY.EndGS_KEEP_ALIVE_NFY(builder);
  }

  public static void StartGS_KEEP_ALIVE_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// A Type of 0 matches the default and is left out of the table, which still reads back as 0.
  /// </summary>
  public static void AddType(FlatBufferBuilder builder, sbyte Type) { builder.AddSbyte(0, (sbyte)Type, (sbyte)0); }
  public static Offset<GS_KEEP_ALIVE_NFY> EndGS_KEEP_ALIVE_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_KEEP_ALIVE_NFY>(o);
  }
  public static void FinishGS_KEEP_ALIVE_NFYBuffer(FlatBufferBuilder builder, Offset<GS_KEEP_ALIVE_NFY> offset) { builder.Finish(offset.Value); }
};

}
