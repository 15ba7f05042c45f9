// Stand-in for the old class-based FlatBuffers C# runtime (namespace FlatBuffers), as the generated
// protocol code calls it; the work is done by the NuGet package Google.FlatBuffers.
using G = Google.FlatBuffers;

namespace FlatBuffers
{
	/// <summary>Builds a FlatBuffers message backwards from the end of its buffer.</summary>
	public class FlatBufferBuilder
	{
		readonly G.FlatBufferBuilder _builder;

		public FlatBufferBuilder(int initialSize)
		{
			DataBuffer = new ByteBuffer(new byte[initialSize]);
			_builder = new G.FlatBufferBuilder(DataBuffer.Inner);
		}

		/// <summary>The buffer; the message runs from its Position to its end.</summary>
		public ByteBuffer DataBuffer { get; }

		/// <summary>Bytes written so far.</summary>
		public int Offset => _builder.Offset;

		public void Clear() { _builder.Clear(); }
		public void Finish(int rootTable) { _builder.Finish(rootTable); }

		public void StartObject(int numfields) { _builder.StartTable(numfields); }
		public int EndObject() { return _builder.EndTable(); }

		public void StartVector(int elemSize, int count, int alignment) { _builder.StartVector(elemSize, count, alignment); }
		public VectorOffset EndVector() { return new VectorOffset(_builder.EndVector().Value); }

		public void AddByte(byte x) { _builder.AddByte(x); }
		public void AddSbyte(sbyte x) { _builder.AddSbyte(x); }
		public void AddShort(short x) { _builder.AddShort(x); }
		public void AddInt(int x) { _builder.AddInt(x); }
		public void AddLong(long x) { _builder.AddLong(x); }
		public void AddFloat(float x) { _builder.AddFloat(x); }
		public void AddOffset(int off) { _builder.AddOffset(off); }

		public void AddBool(int o, bool x, bool d) { _builder.AddBool(o, x, d); }
		public void AddByte(int o, byte x, byte d) { _builder.AddByte(o, x, d); }
		public void AddSbyte(int o, sbyte x, sbyte d) { _builder.AddSbyte(o, x, d); }
		public void AddShort(int o, short x, int d) { _builder.AddShort(o, x, d); }
		public void AddInt(int o, int x, int d) { _builder.AddInt(o, x, d); }
		public void AddLong(int o, long x, long d) { _builder.AddLong(o, x, d); }
		public void AddUlong(int o, ulong x, ulong d) { _builder.AddUlong(o, x, d); }
		public void AddFloat(int o, float x, double d) { _builder.AddFloat(o, x, d); }
		public void AddOffset(int o, int x, int d) { _builder.AddOffset(o, x, d); }
	}
}
