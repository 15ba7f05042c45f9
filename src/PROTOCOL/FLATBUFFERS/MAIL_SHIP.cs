/*
 * Describes a ship entry that refers to one MAIL_SHIP_BASE table plus two vectors of references to
 * MAIL_UNIT and MAIL_SHIP_UPGRADE tables. Readers follow the stored relative offsets with
 * __indirect to reach each child, and get null or a length of 0 when a field is absent. Writers
 * must finish every child table and both vectors before StartMAIL_SHIP or CreateMAIL_SHIP, because
 * the builder cannot build one object while another is open. The resulting offsets are then passed
 * to AddBase, AddUnits and AddUpgrades.
 */
namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class MAIL_SHIP : Table {
  public static MAIL_SHIP GetRootAsMAIL_SHIP(ByteBuffer _bb) { return GetRootAsMAIL_SHIP(_bb, new MAIL_SHIP()); }
  public static MAIL_SHIP GetRootAsMAIL_SHIP(ByteBuffer _bb, MAIL_SHIP obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public MAIL_SHIP __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public MAIL_SHIP_BASE Base { get { return GetBase(new MAIL_SHIP_BASE()); } }
  /// <summary>
  /// The slot holds a relative offset, not the table itself. __indirect turns it into an absolute
  /// position, and the given obj is reinitialised there so callers can reuse one instance instead
  /// of allocating one per access.
  /// </summary>
  public MAIL_SHIP_BASE GetBase(MAIL_SHIP_BASE obj) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public MAIL_UNIT GetUnits(int j) { return GetUnits(new MAIL_UNIT(), j); }
  /// <summary>
  /// __vector(o) gives the position of the first element, and each element is a 4-byte offset, so
  /// index 2 is read at start + 8 before __indirect follows it. j should stay below UnitsLength.
  /// </summary>
  public MAIL_UNIT GetUnits(MAIL_UNIT obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int UnitsLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  public MAIL_SHIP_UPGRADE GetUpgrades(int j) { return GetUpgrades(new MAIL_SHIP_UPGRADE(), j); }
  public MAIL_SHIP_UPGRADE GetUpgrades(MAIL_SHIP_UPGRADE obj, int j) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  /// <summary>
  /// Returns 0 both for an absent Upgrades field and for an empty vector.
  /// </summary>
  public int UpgradesLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }

  /// <summary>
  /// Omitted parameters default to an offset of 0, which AddOffset treats as absent, so Base then
  /// reads null and both lengths read 0.
  /// </summary>
  public static Offset<MAIL_SHIP> CreateMAIL_SHIP(FlatBufferBuilder builder,
      Offset<MAIL_SHIP_BASE> BaseOffset = default(Offset<MAIL_SHIP_BASE>),
      VectorOffset UnitsOffset = default(VectorOffset),
      VectorOffset UpgradesOffset = default(VectorOffset)) {
    builder.StartObject(3);
    MAIL_SHIP.AddUpgrades(builder, UpgradesOffset);
    MAIL_SHIP.AddUnits(builder, UnitsOffset);
    MAIL_SHIP.AddBase(builder, BaseOffset);
    return MAIL_SHIP.EndMAIL_SHIP(builder);
  }

  public static void StartMAIL_SHIP(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddBase(FlatBufferBuilder builder, Offset<MAIL_SHIP_BASE> BaseOffset) { builder.AddOffset(0, BaseOffset.Value, 0); }
  public static void AddUnits(FlatBufferBuilder builder, VectorOffset UnitsOffset) { builder.AddOffset(1, UnitsOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so elements are added from last to first, which leaves
  /// data[0] at the start of the vector. StartVector(4, n, 4) reserves n offsets of 4 bytes each,
  /// aligned to 4.
  /// </summary>
  public static VectorOffset CreateUnitsVector(FlatBufferBuilder builder, Offset<MAIL_UNIT>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// After this call the caller adds numElems offsets in reverse order and then calls EndVector
  /// before starting any table.
  /// </summary>
  public static void StartUnitsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddUpgrades(FlatBufferBuilder builder, VectorOffset UpgradesOffset) { builder.AddOffset(2, UpgradesOffset.Value, 0); }
  public static VectorOffset CreateUpgradesVector(FlatBufferBuilder builder, Offset<MAIL_SHIP_UPGRADE>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartUpgradesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<MAIL_SHIP> EndMAIL_SHIP(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<MAIL_SHIP>(o);
  }
};


}
