using NLibCs;

namespace BaseTable
{
	/// <summary>
	/// A national flag a guild can fly, keyed by its kind.
	/// </summary>
	public class NrGuildNationalFlagInfo : ISetRow
	{
		public int _kind;

		public void SetData(NDataReader.Row row)
		{
			int idx = 0;
			row.GetColumn(idx++, out _kind);
		}
	}
}
