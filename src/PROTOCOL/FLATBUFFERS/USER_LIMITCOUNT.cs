/*
 * Reads and writes a FlatBuffers table of three ints (CountType, CurCount, MaxCount) and two longs
 * (RefreshTime, InitTime). Readers get a view from GetRootAsUSER_LIMITCOUNT or __init and look
 * each field up through the vtable, giving 0 when it is absent. Writers call either
 * CreateUSER_LIMITCOUNT once, or StartUSER_LIMITCOUNT, then the Add methods, then
 * EndUSER_LIMITCOUNT. The returned Offset is then used by an enclosing table or by the builder's
 * Finish.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class USER_LIMITCOUNT : Table {
  public static USER_LIMITCOUNT GetRootAsUSER_LIMITCOUNT(ByteBuffer _bb) { return GetRootAsUSER_LIMITCOUNT(_bb, new USER_LIMITCOUNT()); }
  /// <summary>
  /// The int at Position is the root table's offset from Position, so with Position 8 and a stored
  /// 12 the table starts at 20.
  /// </summary>
  public static USER_LIMITCOUNT GetRootAsUSER_LIMITCOUNT(ByteBuffer _bb, USER_LIMITCOUNT obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public USER_LIMITCOUNT __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// A field in slot n sits at vtable offset 4 + 2n, so CountType (slot 0) is at 4 and InitTime
  /// (slot 4) is at 12; __offset gives 0 when the field was not written.
  /// </summary>
  public int CountType { get { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long RefreshTime { get { int o = __offset(6); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  public int CurCount { get { int o = __offset(8); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public int MaxCount { get { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : (int)0; } }
  public long InitTime { get { int o = __offset(12); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }

  public static Offset<USER_LIMITCOUNT> CreateUSER_LIMITCOUNT(FlatBufferBuilder builder,
      int CountType = 0,
      long RefreshTime = 0,
      int CurCount = 0,
      int MaxCount = 0,
      long InitTime = 0) {
    builder.StartObject(5);
    // The longs are added before the ints, largest first, which keeps alignment padding small; the
    // slot numbers in each Add method, not the call order, decide which field a value fills.
    USER_LIMITCOUNT.AddInitTime(builder, InitTime);
    USER_LIMITCOUNT.AddRefreshTime(builder, RefreshTime);
    USER_LIMITCOUNT.AddMaxCount(builder, MaxCount);
    USER_LIMITCOUNT.AddCurCount(builder, CurCount);
    USER_LIMITCOUNT.AddCountType(builder, CountType);
    return USER_LIMITCOUNT.EndUSER_LIMITCOUNT(builder);
  }

  /// <summary>
  /// No other table or vector may be started between this call and EndUSER_LIMITCOUNT.
  /// </summary>
  public static void StartUSER_LIMITCOUNT(FlatBufferBuilder builder) { builder.StartObject(5); }
  /// <summary>
  /// A value equal to the default 0 is skipped by the builder, and reading it back still gives 0.
  /// </summary>
  public static void AddCountType(FlatBufferBuilder builder, int CountType) { builder.AddInt(0, CountType, 0); }
  public static void AddRefreshTime(FlatBufferBuilder builder, long RefreshTime) { builder.AddLong(1, RefreshTime, 0); }
  public static void AddCurCount(FlatBufferBuilder builder, int CurCount) { builder.AddInt(2, CurCount, 0); }
  public static void AddMaxCount(FlatBufferBuilder builder, int MaxCount) { builder.AddInt(3, MaxCount, 0); }
  public static void AddInitTime(FlatBufferBuilder builder, long InitTime) { builder.AddLong(4, InitTime, 0); }
  public static Offset<USER_LIMITCOUNT> EndUSER_LIMITCOUNT(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<USER_LIMITCOUNT>(o);
  }
};


}
