/*
 * Loads buff names and descriptions, one row of uid, name and desc each, into a dictionary keyed
 * by uid. Get returns null for an unknown uid.
 */
using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	public class NrTableBuffNameInfo : ISetRow
	{
		public int uid;
		public string name;
		public string desc;

		public void SetData(NDataReader.Row paramRow)
		{
			int column = 0;
			
			paramRow.GetColumn(column++, out uid);
			paramRow.GetColumn(column++, out name);
			paramRow.GetColumn(column++, out desc);
		}
	}

	public class TableBuffName : NrTSingleton<TableBuffName>, ITable
	{
		Dictionary<int, NrTableBuffNameInfo> _buffNameInfoData = new Dictionary<int, NrTableBuffNameInfo>();
			
		private TableBuffName()
		{
		}
		
		public void Clear()
		{
			_buffNameInfoData.Clear();
		}

		public void	Add(ISetRow data)
		{
			// Rows of another type are logged and dropped.
			NrTableBuffNameInfo castedData = data as NrTableBuffNameInfo;
			if (castedData == null)
			{
				NDebug.LogError("NrEventInfoData cast failed");
				return;
			}
			
			Add(castedData);
		}
		
		public NrTableBuffNameInfo Get(int paramUid)
		{
			NrTableBuffNameInfo buffInfo = null;
			_buffNameInfoData.TryGetValue(paramUid, out buffInfo);
			return buffInfo;
		}

		void Add(NrTableBuffNameInfo paramData)
		{
			// Duplicate uids are skipped silently, so the first loaded row is kept.
			if (_buffNameInfoData.ContainsKey(paramData.uid) == false)
				_buffNameInfoData.Add(paramData.uid, paramData);
		}
	}
}
