/*
 * Loads four daily-event data tables. Each is a row class whose SetData reads an NDataReader row
 * by fixed column position, paired with a singleton table that stores those rows in a dictionary.
 * The loader hands each parsed row to the public Add(ISetRow), which casts it and passes it to a
 * private Add. A row of the wrong type is logged and dropped. The private Add keeps the first row
 * seen for each key. Get returns null for an unknown key, and GetEnum exposes the dictionary's
 * enumerator for walking all rows.
 */
using System.Collections.Generic;
using NLibCs;

using UnityEngine;

namespace BaseTable
{
	#region DailyEventInfo
	public class NrDailyEventInfoData : ISetRow
	{
		public int		Kind;

		/// <summary>
		/// Always five slots, filled from consecutive columns by SetData; the array size and the
		/// loop bound of 5 must change together.
		/// </summary>
		public int[]	MisisonIDs = new int[5];
		public int		WeeklyRewardID;

		/// <summary>
		/// Columns are read strictly in order: 0 Kind, 1 to 5 the five mission IDs, 6
		/// WeeklyRewardID, so the data file layout must match.
		/// </summary>
		public void SetData( NDataReader.Row row )
		{
			int col = 0;
			row.GetColumn( col++, out Kind );
			for ( int i = 0; i < 5; ++i ) { row.GetColumn( col++, out MisisonIDs[i] ); }
			row.GetColumn( col++, out WeeklyRewardID );
		}
	}

	/// <summary>
	/// Rows are keyed by Kind; the constructor is private, so instances come through NrTSingleton.
	/// </summary>
	public class TableDailyEventInfo : NrTSingleton<TableDailyEventInfo>, ITable
	{
		private Dictionary<int, NrDailyEventInfoData>	_dailyEventDatas = new Dictionary<int, NrDailyEventInfoData>();	

		private TableDailyEventInfo() { }
			
		public void Clear( ) { _dailyEventDatas.Clear(); }
					
		public void Add(ISetRow data)
		{
			NrDailyEventInfoData			infoData	= data as NrDailyEventInfoData;
						
			// A row of another type is logged and skipped without throwing, so the caller carries
			// on with its next row.
			if (infoData == null)
			{
				NDebug.LogError("NrEventInfoData cast failed");
				return;
			}
						
			Add(infoData);
		}

		public NrDailyEventInfoData Get(int kind) 
		{
			NrDailyEventInfoData		findData	= null;
						
			// TryGetValue leaves findData null when the kind is absent, and that null is what
			// callers receive.
			_dailyEventDatas.TryGetValue(kind, out findData);
						
			return findData;
		}

		/// <summary>
		/// Returns a struct enumerator over the live dictionary, so calling Clear or Add while
		/// iterating with it invalidates it.
		/// </summary>
		public Dictionary<int, NrDailyEventInfoData>.Enumerator GetEnum() { return _dailyEventDatas.GetEnumerator(); }
					
		private void Add(NrDailyEventInfoData data)
		{
			// Duplicate kinds keep the first row; later rows with the same Kind are silently
			// ignored.
			if (false == _dailyEventDatas.ContainsKey(data.Kind))
			{
				_dailyEventDatas.Add(data.Kind, data);
			}
		}
	}
	#endregion
	#region DailyEventMissionInfo
	public class NrDailyEventMissionInfoData : ISetRow
	{
		public int MissionID;
		public int SubKey;
		public int SetNumLevel;
		public string NameKey;
		public string DescKey;

		public int[] GradeConditionPoint = new int[5];
		public int[] GradeRewardKind = new int[5];
		public int[] GradeRewardCount = new int[5];

		public List<int> listConditionID = new List<int>();
		public List<int> listSubConditionID = new List<int>();
		public int RankingRewardID;

		/// <summary>
		/// Column layout: 0 to 4 are MissionID, SubKey, SetNumLevel, NameKey and DescKey; 5 to 9
		/// are the five grade points; 10 to 14 hold one reward token per grade; 15 is the condition
		/// list; 16 is the sub-condition list; 17 is RankingRewardID.
		/// </summary>
		public void SetData( NDataReader.Row row )
		{
			int col = 0;

			string tempValue = string.Empty;


			row.GetColumn( col++, out MissionID );
			row.GetColumn( col++, out SubKey );
			row.GetColumn( col++, out SetNumLevel );
			row.GetColumn( col++, out NameKey );
			row.GetColumn( col++, out DescKey );

			for ( int i = 0; i < 5; ++i ) { row.GetColumn( col++, out GradeConditionPoint[i] ); }
			// Each reward cell is split on ':', and the first character of the left part and the
			// last character of the right part are dropped before parsing, so a cell such as
			// (301:20) yields kind 301 and count 20. A cell without ':' or with non-digits left
			// after stripping makes indexing, Substring or int.Parse throw.
			for ( int i = 0; i < 5; ++i )
			{
				tempValue = string.Empty;
				row.GetColumn( col++, out tempValue );
				string[] temp = tempValue.Split( new char[] { ':' } );
				GradeRewardKind[i] = int.Parse( temp[0].Substring(1) );
				GradeRewardCount[i] = int.Parse(temp[1].Substring(0, temp[1].Length - 1) );
			}

			string conditionIDS = string.Empty;
			row.GetColumn( col++, out conditionIDS );

			// Condition IDs are ';'-separated; tokens that fail to parse and values of zero or
			// less are skipped, so 3;0;x;7 gives [3, 7], and an empty cell leaves the list empty.
			if ( string.IsNullOrEmpty( conditionIDS ) == false )
			{				
				string[]		temp1		= conditionIDS.Split( new char[]{ ';' } );
				
				for ( int i = 0; i < temp1.Length; ++i )
				{
					int			missioncondition	= 0;
					
					if ( int.TryParse( temp1[i], out missioncondition ) == false )
						continue;
					
					if ( missioncondition > 0 )
						listConditionID.Add(missioncondition);
				}
			}

			string subconditionIDS = string.Empty;
			row.GetColumn( col++, out subconditionIDS );

			// Same rule as the condition list: entries are ';'-separated, and unparsable or
			// non-positive entries are dropped.
			if ( string.IsNullOrEmpty( subconditionIDS ) == false )
			{				
				string[]		temp1		= subconditionIDS.Split( new char[]{ ';' } );
				
				for ( int i = 0; i < temp1.Length; ++i )
				{
					int			missioncondition	= 0;
					
					if ( int.TryParse( temp1[i], out missioncondition ) == false )
						continue;
					
					if ( missioncondition > 0 )
						listSubConditionID.Add(missioncondition);
				}
			}
			row.GetColumn( col++, out RankingRewardID );

		}

	}

	/// <summary>
	/// Rows are keyed by MissionID rather than a Kind column, and the first row per mission wins.
	/// </summary>
	public class TableDailyEventMissionInfo : NrTSingleton<TableDailyEventMissionInfo>, ITable
	{
		private Dictionary<int, NrDailyEventMissionInfoData>	_dailyEventDatas = new Dictionary<int, NrDailyEventMissionInfoData>();
			
		private TableDailyEventMissionInfo() { }
					
		public void Clear( ) { _dailyEventDatas.Clear(); }
					
		public void Add(ISetRow data)
		{
			NrDailyEventMissionInfoData			infoData	= data as NrDailyEventMissionInfoData;
						
			if (infoData == null)
			{
				NDebug.LogError("NrEventInfoData cast failed");
				return;
			}
						
			Add(infoData);
		}

		public NrDailyEventMissionInfoData Get(int kind) 
		{
			NrDailyEventMissionInfoData		findData	= null;
						
			_dailyEventDatas.TryGetValue(kind, out findData);
						
			return findData;
		}

		public Dictionary<int, NrDailyEventMissionInfoData>.Enumerator GetEnum() { return _dailyEventDatas.GetEnumerator(); }
					
		private void Add(NrDailyEventMissionInfoData data)
		{
			if (false == _dailyEventDatas.ContainsKey(data.MissionID))
			{

				_dailyEventDatas.Add(data.MissionID, data);
			}
		}
	}
	#endregion
	#region DailyEventReward
	public class NrDailyEventRewardInfoData : ISetRow
	{
		public int Kind;
		public int MissionID;
		public int MinRanking;
		public int MaxRanking;
		public List< DailyEventRankingRewardItem > listRewards;

		/// <summary>
		/// Columns: 0 Kind, 1 MissionID, 2 MinRanking, 3 MaxRanking, 4 a ';'-separated list of
		/// reward tokens.
		/// </summary>
		public void SetData( NDataReader.Row row )
		{
			int col = 0;

			row.GetColumn( col++, out Kind );
			row.GetColumn( col++, out MissionID );
			row.GetColumn( col++, out MinRanking );
			row.GetColumn( col++, out MaxRanking );
						
			string tempValue = string.Empty;

			// A fresh list is made on each call, so reading a row again replaces the rewards
			// instead of appending to them.
			listRewards = new List<DailyEventRankingRewardItem>();		

			row.GetColumn( col++, out tempValue );
			// Every ';'-separated token uses the same strip-first-and-last-character rule as the
			// mission grade rewards, so (10:1);(20:5) gives two items. An empty cell or a trailing
			// ';' produces an empty token, on which Substring(1) throws.
			string[] temp = tempValue.Split( new char[] { ';' } );
			for ( int i = 0; i < temp.Length; ++i )
			{
				DailyEventRankingRewardItem item = new DailyEventRankingRewardItem();
				string[] temp2 = temp[i].Split( new char[] { ':' } );
				item.itemKind = int.Parse( temp2[0].Substring(1) );
				item.itemCnt = int.Parse( temp2[1].Substring(0, temp2[1].Length - 1) );

				listRewards.Add( item );		
			}
		}
	}

	/// <summary>
	/// Rows are keyed by Kind alone, so two rows with the same Kind but a different MissionID or
	/// ranking range collapse to the first one.
	/// </summary>
	public class TableDailyEventRewardInfo : NrTSingleton<TableDailyEventRewardInfo>, ITable
	{
		private Dictionary<int, NrDailyEventRewardInfoData>	_dailyEventDatas = new Dictionary<int, NrDailyEventRewardInfoData>();	

		private TableDailyEventRewardInfo() { }
			
		public void Clear( ) { _dailyEventDatas.Clear(); }
					
		public void Add(ISetRow data)
		{
			NrDailyEventRewardInfoData			infoData	= data as NrDailyEventRewardInfoData;
						
			if (infoData == null)
			{
				NDebug.LogError("NrEventInfoData cast failed");
				return;
			}
						
			Add(infoData);
		}

		public NrDailyEventRewardInfoData Get(int kind) 
		{
			NrDailyEventRewardInfoData		findData	= null;
						
			_dailyEventDatas.TryGetValue(kind, out findData);
						
			return findData;
		}

		public Dictionary<int, NrDailyEventRewardInfoData>.Enumerator GetEnum() { return _dailyEventDatas.GetEnumerator(); }
					
		private void Add(NrDailyEventRewardInfoData data)
		{
			if (false == _dailyEventDatas.ContainsKey(data.Kind))
			{
				_dailyEventDatas.Add(data.Kind, data);
			}
		}
	}
	#endregion
	#region DailyEventWeekReward
	public class NrDailyEventWeekRewardInfoData : ISetRow
	{
		public int Kind;
		public int MinRanking;
		public int MaxRanking;
		public List<DailyEventRankingRewardItem> listRewards;

		/// <summary>
		/// Same layout as the reward table minus MissionID: 0 Kind, 1 MinRanking, 2 MaxRanking, 3
		/// reward tokens.
		/// </summary>
		public void SetData( NDataReader.Row row )
		{
			int col = 0;

			row.GetColumn( col++, out Kind );
			row.GetColumn( col++, out MinRanking );
			row.GetColumn( col++, out MaxRanking );
						
			string tempValue = string.Empty;

			listRewards = new List<DailyEventRankingRewardItem>();

			row.GetColumn( col++, out tempValue );
			// Parsed exactly like the reward table's list, so each token must be a kind:count pair
			// with one extra character at each end.
			string[] temp = tempValue.Split( new char[] { ';' } );
			for ( int i = 0; i < temp.Length; ++i )
			{
				DailyEventRankingRewardItem item = new DailyEventRankingRewardItem();
				string[] temp2 = temp[i].Split( new char[] { ':' } );
				item.itemKind = int.Parse( temp2[0].Substring(1) );
				item.itemCnt = int.Parse( temp2[1].Substring(0, temp2[1].Length - 1) );

				listRewards.Add( item );		
			}
		}
	}

	/// <summary>
	/// Keyed by Kind with the first row kept, like the other daily-event tables.
	/// </summary>
	public class TableDailyEventWeekRewardInfo : NrTSingleton<TableDailyEventWeekRewardInfo>, ITable
	{
		private Dictionary<int, NrDailyEventWeekRewardInfoData>	_dailyEventDatas = new Dictionary<int, NrDailyEventWeekRewardInfoData>();	

		private TableDailyEventWeekRewardInfo() { }
			
		public void Clear( ) { _dailyEventDatas.Clear(); }
					
		public void Add(ISetRow data)
		{
			NrDailyEventWeekRewardInfoData			infoData	= data as NrDailyEventWeekRewardInfoData;
						
			if (infoData == null)
			{
				NDebug.LogError("NrEventInfoData cast failed");
				return;
			}
						
			Add(infoData);
		}

		public NrDailyEventWeekRewardInfoData Get(int kind) 
		{
			NrDailyEventWeekRewardInfoData		findData	= null;
						
			_dailyEventDatas.TryGetValue(kind, out findData);
						
			return findData;
		}

		public Dictionary<int, NrDailyEventWeekRewardInfoData>.Enumerator GetEnum() { return _dailyEventDatas.GetEnumerator(); }
					
		private void Add(NrDailyEventWeekRewardInfoData data)
		{
			if (false == _dailyEventDatas.ContainsKey(data.Kind))
			{
				_dailyEventDatas.Add(data.Kind, data);
			}
		}
	}
	#endregion
}
