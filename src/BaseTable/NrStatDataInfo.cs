/*
 * Holds one stat table row. SetData reads statKind, statName, statNameKor and statInstruction in
 * that fixed column order, so the sheet's column layout must match it.
 */
using NDataReader = NLibCs.NDataReader;

namespace BaseTable
{
	public class NrStatDataInfo : NLibCs.ISetRow
	{
		public int statKind;
		public string statName = string.Empty;
		public string statNameKor = string.Empty;
		public string statInstruction = string.Empty;

		public NrStatDataInfo() { }

		public void SetData(NDataReader.Row row)
		{
			var column = 0;
			row.GetColumn(column++, out statKind);
			row.GetColumn(column++, out statName);
			row.GetColumn(column++, out statNameKor);
			row.GetColumn(column++, out statInstruction);
		}
	}
}
