/*
 * Holds one NPC tooltip row. SetData reads npc_tooltip_kind and npc_tooltip_desc from the first
 * two columns, in that order.
 */
using UnityEngine;
using MultiLanguage = NLibCs.NTextManager;
using NTextManager = NLibCs.NTextManager;
using NDataReader = NLibCs.NDataReader;

namespace BaseTable
{
	public class NrTerritoryNpcTooltipInfo : NLibCs.ISetRow
	{
		public int npc_tooltip_kind;
		public string npc_tooltip_desc = string.Empty;

		public NrTerritoryNpcTooltipInfo() { }

		public void SetData(NDataReader.Row row)
		{
			int i = 0;
			row.GetColumn(i++, out npc_tooltip_kind);
			row.GetColumn(i++, out npc_tooltip_desc);
		}
	}
}
