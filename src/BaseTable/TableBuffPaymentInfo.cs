/*
 * Maps a buff payment uid to an item kind, read from two columns per row, and exposes both single
 * lookups and the whole dictionary.
 */
using System.Collections.Generic;
using GameMessage.Private;
using NLibCs;

namespace BaseTable
{
	public class NrBuffPaymentInfo : ISetRow
    {
        public int uid = 0;
        public int itemKind = 0;			//아이템 종류.
   	
		public void SetData(NDataReader.Row row)
		{
			int column = 0;

			row.GetColumn(column++, out uid);
			row.GetColumn(column++, out itemKind);
		}
	}

    public class TableBuffPaymentInfo : NrTSingleton<TableBuffPaymentInfo>, ITable
	{
		public Dictionary<int, NrBuffPaymentInfo> m_infos = new Dictionary<int,NrBuffPaymentInfo>();

		private TableBuffPaymentInfo()
		{
		}
		
		public void Clear()
		{
			m_infos.Clear();
		}
		
		public void Add(ISetRow isr)
		{
			NrBuffPaymentInfo info = isr as NrBuffPaymentInfo;
			if (info != null)
			{
				Add(info.uid , info);
			}
			else
			{
				MPLOG.LogError("NrBuffPaymentInfo cast error!");
			}
		}

		public void Add(int uid, NrBuffPaymentInfo info)
		{
			// There is no duplicate check here: a second row with the same uid makes
			// Dictionary.Add throw ArgumentException.
			m_infos.Add(uid, info);
		}

        public NrBuffPaymentInfo Get(int uid)
		{
			NrBuffPaymentInfo info;
			if (!m_infos.TryGetValue(uid, out info))
            	return null;
            
            return info;
		}

        /// <summary>
        /// Returns the live dictionary, so changes made by the caller affect the table itself.
        /// </summary>
        public Dictionary<int, NrBuffPaymentInfo> Get()
        {
            return m_infos;
        }
	}
}
