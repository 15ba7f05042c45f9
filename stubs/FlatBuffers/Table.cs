// Stand-in for the old class-based FlatBuffers C# runtime (namespace FlatBuffers), as the generated
// protocol code calls it; the work is done by the NuGet package Google.FlatBuffers.
using System;
using G = Google.FlatBuffers;

namespace FlatBuffers
{
	/// <summary>Base of the generated tables: a position in a ByteBuffer.</summary>
	public abstract class Table
	{
		public int bb_pos;
		public ByteBuffer bb;

		G.Table Inner => new G.Table(bb_pos, bb.Inner);

		protected int __offset(int vtableOffset) { return Inner.__offset(vtableOffset); }
		protected int __indirect(int offset) { return Inner.__indirect(offset); }
		protected int __vector(int offset) { return Inner.__vector(offset); }
		protected int __vector_len(int offset) { return Inner.__vector_len(offset); }
		protected ArraySegment<byte>? __vector_as_arraysegment(int offset) { return Inner.__vector_as_arraysegment(offset); }
	}
}
