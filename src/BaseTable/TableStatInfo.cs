/*
 * Stores stat rows by statKind. UserParse is a loader that turns each row of the "[Table]" section
 * into a record and adds it to the given table.
 */
using System.Collections.Generic;
using NTable = NLibCs.ITable;
using NDataReader = NLibCs.NDataReader;
using NDataParseHelper = NLibCs.NDataParseHelper;
using NMath = NLibCs.NMath;

namespace BaseTable
{
	public class TableStatInfo : NrTSingleton<TableStatInfo>, NTable
	{
		public Dictionary<int, NrStatDataInfo> m_statDataInfoList = new Dictionary<int, NrStatDataInfo>();

		private TableStatInfo()
		{
		}

		/// <summary>
		/// user override parse function
		/// </summary>
		public static bool UserParse(NLibCs.NDataReader dr, NLibCs.ITable table, NLibCs.NDataGenericLoader.DataCtor ctor)
		{
			// Without a "[Table]" section nothing is added, yet true is still returned.
			if (dr.BeginSection("[Table]"))
			{
				foreach (NDataReader.Row r in dr)
				{
					var data = ctor();
					// SetData runs before table.Add, so the key field is already filled when the
					// table stores the row.
					data.SetData(r);
					table.Add(data);
				}
			}

			return true;
		}

		public bool Initialize()
		{
			return true;
		}

		public void Clear()
		{
			m_statDataInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			var info = isr as NrStatDataInfo;
			if (info != null)
			{
				Add(info.statKind, info);
			}
			else
			{
				MPLOG.LogError("NrUIInfo cast error!");
			}
		}

		public void Add(int kind, NrStatDataInfo info)
		{
			// A repeated statKind makes Dictionary.Add throw.
			m_statDataInfoList.Add(kind, info);
		}

		public NrStatDataInfo Get(int kind)
		{
			if (false == m_statDataInfoList.ContainsKey(kind))
				return null;

			return m_statDataInfoList[kind];
		}
	}
}
