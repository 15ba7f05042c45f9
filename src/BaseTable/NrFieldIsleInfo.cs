namespace BaseTable
{
	/// <summary>
	/// One field isle row of TableFieldIsleInfo, keyed by Kind (the first column).
	/// </summary>
	public class NrFieldIsleInfo : NLibCs.ISetRow
	{
		public int Kind;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int iReadIndex = 0;
			row.GetColumn(iReadIndex++, out this.Kind);
		}
	}
}
