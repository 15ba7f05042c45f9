/*
 * Keeps every chat filtering entry in one list, in load order and with duplicates, preallocated
 * for 53,500 entries. GetList returns that same list rather than a copy.
 */
using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
    public class TableChatFiltering : NrTSingleton<TableChatFiltering>, ITable
    {
		public List<NrFilteringInfo> m_FilteringList = new List<NrFilteringInfo>(53500);

        private TableChatFiltering()
        {
        }
        
        public bool Initialize() { return true; }
		
		public void Clear()
		{
			m_FilteringList.Clear();
		}
		
		public void Add(ISetRow isr)
		{
			NrFilteringInfo data = isr as NrFilteringInfo;
			if (data != null)
			{
				Add(data);
			}
			else
			{
				NDebug.LogError("NrFilteringInfo error!");
			}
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
