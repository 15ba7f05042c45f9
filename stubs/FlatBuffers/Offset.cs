// Stand-in for the old class-based FlatBuffers C# runtime (namespace FlatBuffers), as the generated
// protocol code calls it; the work is done by the NuGet package Google.FlatBuffers.

namespace FlatBuffers
{
	/// <summary>Offset of a finished table of type T in the builder.</summary>
	public struct Offset<T>
	{
		public int Value;

		public Offset(int value) { Value = value; }
	}

	/// <summary>Offset of a finished vector in the builder.</summary>
	public struct VectorOffset
	{
		public int Value;

		internal VectorOffset(int value) { Value = value; }
	}
}
