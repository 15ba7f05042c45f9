// automatically generated, do not modify

namespace PROTOCOL.FLATBUFFERS
{
using FlatBuffers;

/// <summary>
/// 현재 작전에서 수행중인 함선들
/// </summary>
public sealed class WORK_FIELD_ACCELERATION : Table {
  public static WORK_FIELD_ACCELERATION GetRootAsWORK_FIELD_ACCELERATION(ByteBuffer _bb) { return GetRootAsWORK_FIELD_ACCELERATION(_bb, new WORK_FIELD_ACCELERATION()); }
  /// <summary>
  /// Computes the table start as the int at Position plus Position. A buffer whose root is a
  /// different table type is read without complaint, so callers must know the message type.
  /// </summary>
  public static WORK_FIELD_ACCELERATION GetRootAsWORK_FIELD_ACCELERATION(ByteBuffer _bb, WORK_FIELD_ACCELERATION obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public WORK_FIELD_ACCELERATION __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long UserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// Slot 1 sits at vtable offset 6; it reads as 0 when absent.
  /// </summary>
  public long ShipGroupID { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<WORK_FIELD_ACCELERATION> CreateWORK_FIELD_ACCELERATION(FlatBufferBuilder builder,
      long UserID = 0,
      long ShipGroupID = 0) {
    // Two 8-byte slots. ShipGroupID is added first, but the slot each value lands in comes from
    // the index passed inside each Add method.
    builder.StartObject(2);
    WORK_FIELD_ACCELERATION.AddShipGroupID(builder, ShipGroupID);
    WORK_FIELD_ACCELERATION.AddUserID(builder, UserID);
    return WORK_FIELD_ACCELERATION.EndWORK_FIELD_ACCELERATION(builder);
  }

  public static void StartWORK_FIELD_ACCELERATION(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddUserID(FlatBufferBuilder builder, long UserID) { builder.AddLong(0, UserID, 0); }
  /// <summary>
  /// Writes slot 1; a value of 0 equals the default and is left out of the buffer.
  /// </summary>
  public static void AddShipGroupID(FlatBufferBuilder builder, long ShipGroupID) { builder.AddLong(1, ShipGroupID, 0); }
  public static Offset<WORK_FIELD_ACCELERATION> EndWORK_FIELD_ACCELERATION(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<WORK_FIELD_ACCELERATION>(o);
  }
};


}
