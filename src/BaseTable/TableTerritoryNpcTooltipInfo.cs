/*
 * Keeps NPC tooltip rows in a list in load order. The list is searched linearly by kind or
 * accessed by position.
 */
using System.Collections.Generic;
using NTable = NLibCs.ITable;
using NDataReader = NLibCs.NDataReader;
using NDataParseHelper = NLibCs.NDataParseHelper;
using NMath = NLibCs.NMath;

namespace BaseTable
{
	public class TableTerritoryNpcTooltipInfo : NrTSingleton<TableTerritoryNpcTooltipInfo>, NTable
	{
		public List<NrTerritoryNpcTooltipInfo> m_dataInfoList = new List<NrTerritoryNpcTooltipInfo>();

		private TableTerritoryNpcTooltipInfo()
		{
		}

		public bool Initialize()
		{
			return true;
		}

		public void Clear()
		{
			m_dataInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			var info = isr as NrTerritoryNpcTooltipInfo;
			if (info != null)
			{
				Add(info);
			}
			else
			{
				MPLOG.LogError("NrTerritoryNpcTooltipInfo cast error!");
			}
		}

		public void Add(NrTerritoryNpcTooltipInfo info)
		{
			// Duplicate kinds are kept, but lookups by kind only ever see the first one.
			m_dataInfoList.Add(info);
		}

		public int Count
		{
			get { return m_dataInfoList.Count; }
		}

		public NrTerritoryNpcTooltipInfo Get(int kind)
		{
			// Returns the first row with that kind, or null when none matches.
			return m_dataInfoList.Find(v => v.npc_tooltip_kind == kind);
		}

		public int GetIndex(int kind)
		{
			// Gives -1 when no row has that kind.
			return m_dataInfoList.FindIndex(v => v.npc_tooltip_kind == kind);
		}

		public NrTerritoryNpcTooltipInfo GetByIndex(int index)
		{
			// Out-of-range indexes, including -1 from GetIndex, return null instead of throwing.
			return (0 <= index && index < m_dataInfoList.Count) ? m_dataInfoList[index] : null;
		}

		public NrTerritoryNpcTooltipInfo[] ToArray()
		{
			// The new array holds the same row objects. Reordering the array leaves the table
			// alone, but editing a row changes the stored row.
			var rt = new NrTerritoryNpcTooltipInfo[Count];
			for (int i = 0, count = Count; i < count; ++i) rt[i] = m_dataInfoList[i];
			return rt;
		}

		public List<NrTerritoryNpcTooltipInfo> ToList()
		{
			// Returns the stored list itself, so adding or removing through it changes the table.
			return m_dataInfoList;
		}
	}
}
