/*
 * Wraps a one-field table holding a single boolean flag. Senders either call
 * CreateGS_MONTHLY_STATUS_NFY or call StartGS_MONTHLY_STATUS_NFY, AddMonthlyStatus and
 * EndGS_MONTHLY_STATUS_NFY in that order, then finish the buffer; receivers call GetRootAs and
 * read MonthlyStatus from the buffer on each access.
 */
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{
public sealed class GS_MONTHLY_STATUS_NFY : Table {
  public static GS_MONTHLY_STATUS_NFY GetRootAsGS_MONTHLY_STATUS_NFY(ByteBuffer _bb) { return GetRootAsGS_MONTHLY_STATUS_NFY(_bb, new GS_MONTHLY_STATUS_NFY()); }
  public static GS_MONTHLY_STATUS_NFY GetRootAsGS_MONTHLY_STATUS_NFY(ByteBuffer _bb, GS_MONTHLY_STATUS_NFY obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MONTHLY_STATUS_NFY __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable entry 4 is field slot 0; when the field is absent __offset gives 0 and the flag reads
  /// false, otherwise any nonzero byte counts as true.
  /// </summary>
  public bool MonthlyStatus { get { int o = __offset(4); return o != 0 ? 0!=bb.Get(o + bb_pos) : (bool)false; } }

  public static Offset<GS_MONTHLY_STATUS_NFY> CreateGS_MONTHLY_STATUS_NFY(FlatBufferBuilder builder,
      bool MonthlyStatus = false) {
    builder.StartObject(1);
    GS_MONTHLY_STATUS_NFY.AddMonthlyStatus(builder, MonthlyStatus);
    return GS_MONTHLY_STATUS_NFY.EndGS_MONTHLY_STATUS_NFY(builder);
  }

  public static void StartGS_MONTHLY_STATUS_NFY(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// Passing false as the default lets the builder omit the field when the value is false, which
  /// reads back the same as an absent field.
  /// </summary>
  public static void AddMonthlyStatus(FlatBufferBuilder builder, bool MonthlyStatus) { builder.AddBool(0, MonthlyStatus, false); }
  public static Offset<GS_MONTHLY_STATUS_NFY> EndGS_MONTHLY_STATUS_NFY(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MONTHLY_STATUS_NFY>(o);
  }
  public static void FinishGS_MONTHLY_STATUS_NFYBuffer(FlatBufferBuilder builder, Offset<GS_MONTHLY_STATUS_NFY> offset) { builder.Finish(offset.Value); }
};


}
