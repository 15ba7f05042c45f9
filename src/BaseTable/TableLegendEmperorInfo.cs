using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	/// <summary>
	/// Row of the legend emperor table: the monster's ndt kind.
	/// </summary>
	public class NrLegendEmperorInfo : NLibCs.ISetRow
	{
		public int ndtKind;

		public void SetData(NDataReader.Row row)
		{
			int columnIndex = 0;
			row.GetColumn(columnIndex++, out ndtKind);
		}
	}

	/// <summary>
	/// The monster kinds that are legend emperors.
	/// </summary>
	public class TableLegendEmperorInfo : NrTSingleton<TableLegendEmperorInfo>, NLibCs.ITable
	{
		HashSet<int> m_emperorKinds = new HashSet<int>();

		TableLegendEmperorInfo()
		{ }

		public void Clear()
		{
			m_emperorKinds.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			NrLegendEmperorInfo info = isr as NrLegendEmperorInfo;
			if (info != null)
				m_emperorKinds.Add(info.ndtKind);
			else MPLOG.LogError("NrLegendEmperorInfo cast error!");
		}

		public bool IsEmperor(int ndtKind)
		{
			return m_emperorKinds.Contains(ndtKind);
		}
	}
}
