/*
 * Stores stat definitions by stat_kind for lookup. Rows arrive through Add(ISetRow), and anything
 * other than NrStatDefineDataInfo is reported and dropped.
 */
using System.Collections.Generic;
using NDataGenericLoader = NLibCs.NDataGenericLoader;
using NTable = NLibCs.ITable;
using NDataReader = NLibCs.NDataReader;
using NDataParseHelper = NLibCs.NDataParseHelper;
using NMath = NLibCs.NMath;

namespace BaseTable
{
	public class TableStatDefineInfo : NrTSingleton<TableStatDefineInfo>, NTable
	{
		public Dictionary<int, NrStatDefineDataInfo> m_StatDataInfoList = new Dictionary<int, NrStatDefineDataInfo>();

		private TableStatDefineInfo()
		{
		}

		public bool Initialize()
		{
			return true;
		}

		public void Clear()
		{
			m_StatDataInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			var info = isr as NrStatDefineDataInfo;
			if (info != null)
			{
				Add(info.stat_kind, info);
			}
			else
			{
				MPLOG.LogError("NrStatDefineDataInfo cast error!");
			}
		}

		public void Add(int kind, NrStatDefineDataInfo info)
		{
			// Dictionary.Add throws on a repeated kind, so each stat_kind must appear only once in
			// the data.
			m_StatDataInfoList.Add(kind, info);
		}

		public NrStatDefineDataInfo Get(int kind)
		{
			// A missing kind returns null rather than throwing.
			if (false == m_StatDataInfoList.ContainsKey(kind))
				return null;

			return m_StatDataInfoList[kind];
		}
	}
}
