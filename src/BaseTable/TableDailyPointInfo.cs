/*
 * Stores daily-point rows by kind, keeping the first row per kind, and derives castle-level limits
 * and a point level from them by scanning every row.
 */
using System.Collections.Generic;
using NLibCs;

using UnityEngine;


namespace BaseTable
{
	public class TableDailyPointInfo : NrTSingleton<TableDailyPointInfo>, ITable
	{
		private Dictionary<int, NrDailyPointData> _dicInfo = new Dictionary<int, NrDailyPointData>();

		private TableDailyPointInfo() { }

		public void Clear() { _dicInfo.Clear(); }

		public void Add(ISetRow data)
		{
			NrDailyPointData  info = data as NrDailyPointData;

			if( info != null)
				Add(info.Kind, info);
			else
				Debug.LogError("Cast Failed. NrDailyPointData");
		}

		public NrDailyPointData Get(int kind)
		{
			NrDailyPointData info = null;
			
			_dicInfo.TryGetValue(kind, out info);
			
			return info;
		} 

		/// <summary>
		/// Returns the highest RequiredPoint among rows whose RequiredCastleLevel is at most
		/// castleLevel, or 0 if none qualify.
		/// </summary>
		public int GetMaxPoint(int castleLevel) 
		{
			int point = 0;

			foreach (KeyValuePair< int, NrDailyPointData> kv in _dicInfo)
			{
				 if(castleLevel >= kv.Value.RequiredCastleLevel)
				 {
					if (kv.Value.RequiredPoint > point)
						point = kv.Value.RequiredPoint;
				 }		
			}
			
			return point;
		}

		/// <summary>
		/// Counts the rows unlocked at castleLevel; the byte result wraps past 255.
		/// </summary>
		public byte GetMaxCount(int castleLevel)
		{
			byte count = 0;

			foreach (KeyValuePair< int, NrDailyPointData> kv in _dicInfo)
			{
				if(castleLevel >= kv.Value.RequiredCastleLevel)
					count++;
			}
			
			return count;
		}

		/// <summary>
		/// Returns the key of the last row in enumeration order whose RequiredPoint is at most
		/// point, which need not be the largest such key. It returns 0 if no row qualifies, and the
		/// byte cast truncates keys above 255.
		/// </summary>
		public byte GetLevel(int point)
		{
			byte level = 0;

			foreach (KeyValuePair< int, NrDailyPointData> kv in _dicInfo)
			{
				if(point >= kv.Value.RequiredPoint)
					level = (byte)kv.Key;
			}
			
			return level;
		}

		public Dictionary<int, NrDailyPointData> GetList() { return _dicInfo; }

		private void Add(int kind, NrDailyPointData info)
		{
			if(_dicInfo.ContainsKey(kind) == false )
				_dicInfo.Add(kind, info);
		}
	}
}
