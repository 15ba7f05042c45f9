/*
 * Reads and writes a FlatBuffers request with a target user ID and a vector of int kinds. The
 * vector has to be written first, through CreateMasterKindsVector or StartMasterKindsVector,
 * because the builder cannot create it while the table is open. Its VectorOffset is then passed to
 * Create or AddMasterKinds. Readers get the count from MasterKindsLength and each element from
 * GetMasterKinds.
 */
using System;
using FlatBuffers;

namespace PROTOCOL.FLATBUFFERS
{

using global::System;
using global::FlatBuffers;

public sealed class GS_MASTER_BUFF_GIVE_REQ : Table {
  public static GS_MASTER_BUFF_GIVE_REQ GetRootAsGS_MASTER_BUFF_GIVE_REQ(ByteBuffer _bb) { return GetRootAsGS_MASTER_BUFF_GIVE_REQ(_bb, new GS_MASTER_BUFF_GIVE_REQ()); }
  public static GS_MASTER_BUFF_GIVE_REQ GetRootAsGS_MASTER_BUFF_GIVE_REQ(ByteBuffer _bb, GS_MASTER_BUFF_GIVE_REQ obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GS_MASTER_BUFF_GIVE_REQ __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public long TargetUserID { get { int o = __offset(4); return o != 0 ? bb.GetLong(o + bb_pos) : (long)0; } }
  /// <summary>
  /// __vector points past the length prefix to the first element, and each int takes 4 bytes, so j
  /// = 2 reads at start + 8. j is expected to lie between 0 and MasterKindsLength - 1, and an
  /// absent vector gives 0.
  /// </summary>
  public int GetMasterKinds(int j) { int o = __offset(6); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : (int)0; }
  public int MasterKindsLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Returns the elements as raw little-endian bytes, 4 per int, or null when the vector was not
  /// written.
  /// </summary>
  public ArraySegment<byte>? GetMasterKindsBytes() { return __vector_as_arraysegment(6); }

  public static Offset<GS_MASTER_BUFF_GIVE_REQ> CreateGS_MASTER_BUFF_GIVE_REQ(FlatBufferBuilder builder,
      long TargetUserID = 0,
      VectorOffset MasterKindsOffset = default(VectorOffset)) {
    builder.StartObject(2);
    GS_MASTER_BUFF_GIVE_REQ.AddTargetUserID(builder, TargetUserID);
    GS_MASTER_BUFF_GIVE_REQ.AddMasterKinds(builder, MasterKindsOffset);
    return GS_MASTER_BUFF_GIVE_REQ.EndGS_MASTER_BUFF_GIVE_REQ(builder);
  }

  public static void StartGS_MASTER_BUFF_GIVE_REQ(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddTargetUserID(FlatBufferBuilder builder, long TargetUserID) { builder.AddLong(0, TargetUserID, 0); }
  public static void AddMasterKinds(FlatBufferBuilder builder, VectorOffset MasterKindsOffset) { builder.AddOffset(1, MasterKindsOffset.Value, 0); }
  /// <summary>
  /// The builder fills its buffer back to front, so adding from the last element down leaves
  /// data[0] first. With { 5, 7 } it adds 7 and then 5, and readers see 5 at index 0.
  /// </summary>
  public static VectorOffset CreateMasterKindsVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this call, the caller adds numElems ints in reverse order and calls builder.EndVector to
  /// obtain the VectorOffset.
  /// </summary>
  public static void StartMasterKindsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GS_MASTER_BUFF_GIVE_REQ> EndGS_MASTER_BUFF_GIVE_REQ(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GS_MASTER_BUFF_GIVE_REQ>(o);
  }
  public static void FinishGS_MASTER_BUFF_GIVE_REQBuffer(FlatBufferBuilder builder, Offset<GS_MASTER_BUFF_GIVE_REQ> offset) { builder.Finish(offset.Value); }
};


}
