// Stand-in for the old class-based FlatBuffers C# runtime (namespace FlatBuffers), as the generated
// protocol code calls it; the work is done by the NuGet package Google.FlatBuffers.
using G = Google.FlatBuffers;

namespace FlatBuffers
{
	/// <summary>
	/// Bytes of a FlatBuffers message, read by absolute index. Wraps received bytes, or the
	/// builder's buffer (whose backing array is Data).
	/// </summary>
	public class ByteBuffer
	{
		readonly G.ByteArrayAllocator _allocator;

		internal G.ByteBuffer Inner { get; }

		public ByteBuffer(byte[] buffer)
		{
			_allocator = new G.ByteArrayAllocator(buffer);
			Inner = new G.ByteBuffer(_allocator, 0);
		}

		/// <summary>The backing array; it is replaced when the builder grows it.</summary>
		public byte[] Data => _allocator.Buffer;

		public int Position => Inner.Position;

		public byte Get(int index) { return Inner.Get(index); }
		public sbyte GetSbyte(int index) { return Inner.GetSbyte(index); }
		public short GetShort(int index) { return Inner.GetShort(index); }
		public int GetInt(int index) { return Inner.GetInt(index); }
		public long GetLong(int index) { return Inner.GetLong(index); }
		public ulong GetUlong(int index) { return Inner.GetUlong(index); }
		public float GetFloat(int index) { return Inner.GetFloat(index); }
	}
}
