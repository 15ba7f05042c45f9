/*
 * Holds chat filtering rows as a flat list in load order. Each row carries a kind number and a
 * filter string. Add appends with no duplicate check, and GetList hands out the live list, so a
 * caller that changes it changes the table.
 */
using System.Collections.Generic;

namespace BaseTable
{
	//field   idx      filtereing ...
	//export  all      ...      

	/// <summary>
	/// 채팅 욕설 필터링 데이터
	/// </summary>
	public class NrFilteringInfo : NLibCs.ISetRow
	{
		public int iKind;
		public string strFilteringData;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int iReadIndex = 0;
			row.GetColumn(iReadIndex++, out iKind);
			row.GetColumn(iReadIndex++, out strFilteringData);
		}
	}

	public class TableFiltering : NrTSingleton<TableFiltering>, NLibCs.ITable
	{
		/// <summary>
		/// Capacity for 53500 entries is reserved up front, so loading up to that many rows causes
		/// no regrowth.
		/// </summary>
		public List<NrFilteringInfo> m_FilteringList = new List<NrFilteringInfo>(53500);
		TableFiltering()
		{ }


		public bool Initialize()
		{
			return true;
		}

		public void Clear()
		{
			m_FilteringList.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			NrFilteringInfo info = isr as NrFilteringInfo;
			if (info != null)
				Add(info);
			else NDebug.LogError("NrFilteringInfo error!");
		}

		public void Add(NrFilteringInfo info)
		{
			m_FilteringList.Add(info);
		}

		public List<NrFilteringInfo> GetList()
		{
			return m_FilteringList;
		}
	}	
}
