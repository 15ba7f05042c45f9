/*
 * Loads field resource rows into a singleton lookup keyed by kind. Each NrFieldResourceInfo fills
 * its twelve public fields from one NDataReader row in a fixed column order. The table casts each
 * row handed to Add, stores it by kind and returns it from Get, or null when the kind is absent.
 * Clear empties the dictionary, and Initialize does nothing and reports success.
 */
using System.Collections.Generic;

namespace BaseTable
{
	public class NrFieldResourceInfo : NLibCs.ISetRow
	{
		public int			kind;
		public string		name;
		public int			scatter;
		public int			level;
		public int			resourceType;
		public long			resourceSize;
		public int			limitTime;
		public int			limitLord;
		public int			monstertKind;
		public string		instruction;
		public int			alramLevel;
		public string		bonusName;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			// Columns are read strictly in sequence, so inserting or reordering a field here
			// shifts every later column.
			int iReadIndex = 0;

			row.GetColumn(iReadIndex++, out this.kind);
			row.GetColumn(iReadIndex++, out this.name);
			row.GetColumn(iReadIndex++, out this.scatter);
			row.GetColumn(iReadIndex++, out this.level);
			row.GetColumn(iReadIndex++, out this.resourceType);
			row.GetColumn(iReadIndex++, out this.resourceSize);
			row.GetColumn(iReadIndex++, out this.limitTime);
			row.GetColumn(iReadIndex++, out this.limitLord);
			row.GetColumn(iReadIndex++, out this.monstertKind);
			row.GetColumn(iReadIndex++, out this.instruction);
			row.GetColumn(iReadIndex++, out this.alramLevel);
			row.GetColumn(iReadIndex++, out this.bonusName);
		}
	}	

	public class TableFieldResourceInfo : NrTSingleton<TableFieldResourceInfo>, NLibCs.ITable
	{
		private Dictionary<int, NrFieldResourceInfo> _dictInfo = new Dictionary<int, NrFieldResourceInfo>();

		TableFieldResourceInfo()
		{ }

		public bool Initialize()
		{
			return true;
		}

		public void Clear()
		{
			_dictInfo.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			NrFieldResourceInfo info = data as NrFieldResourceInfo;
			if (info != null)
			{
				this.Add(info);
			}
			else
			{
				NDebug.LogError("NrFieldResourceInfo case failed");
			}
		}

		public NrFieldResourceInfo Get(int kind)
		{
			NrFieldResourceInfo info = null;

			if (!_dictInfo.ContainsKey(kind))
				return info;

			return _dictInfo[kind];
		}

		private void Add(NrFieldResourceInfo info)
		{
			// A later row with the same kind replaces the earlier one instead of throwing, so the
			// last row read for a kind wins.
			if (_dictInfo.ContainsKey(info.kind))
				_dictInfo[info.kind] = info;
			else
				_dictInfo.Add(info.kind, info);
		}
	}
}
