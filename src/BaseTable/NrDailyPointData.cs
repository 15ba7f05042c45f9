namespace BaseTable
{
	/// <summary>
	/// One daily point level of TableDailyPointInfo: the castle level that unlocks it and the points
	/// it needs.
	/// </summary>
	public class NrDailyPointData : NLibCs.ISetRow
	{
		public int Kind;
		public int RequiredCastleLevel;
		public int RequiredPoint;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int iReadIndex = 0;
			row.GetColumn(iReadIndex++, out Kind);
			row.GetColumn(iReadIndex++, out RequiredCastleLevel);
			row.GetColumn(iReadIndex++, out RequiredPoint);
		}
	}
}
