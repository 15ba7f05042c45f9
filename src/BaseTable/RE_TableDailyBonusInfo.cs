/*
 * Loads daily bonus rows, each holding seven daily entries with three item lists plus a
 * castle-level range, and serves them by kind. TableDailyBonusInfo keeps the first row per kind.
 * GetNextWeek steps from one kind to the next, and at LAST_WEEK switches from direct lookup to
 * choosing a row by castle level.
 */
using System;
using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	public class NrTableDailyBonusInfo : NLibCs.ISetRow
	{
		public int			dbsKind;

		public short		dbsMinLevel;
		public short		dbsMaxLevel;

		public	Dictionary<int, DailyDelegateIcon> dbsItemData = new Dictionary<int, DailyDelegateIcon>();

		
		/// <summary>
		/// Column layout: 0 is dbsKind; columns 1 to 56 are seven blocks of eight (daily type,
		/// three item lists, time, icon name, icon atlas, fx). Column 57 is skipped, 58 is
		/// dbsMinLevel and 59 is dbsMaxLevel. Day i is stored under key i, from 0 to 6.
		/// </summary>
		public void SetData( NDataReader.Row row )
		{
			int	col		= 0;

			string[]	temp1;
			string		tembuf;

			string		acqitem		= string.Empty;
			string		exitem		= string.Empty;
			string		anotheritem	= string.Empty;

			row.GetColumn( col++, out dbsKind );

			for (int i=0; i<7; i++) 
			{
				DailyDelegateIcon dbs = new DailyDelegateIcon();

				dbs.dbstem		= new List<DailyItem>();
				dbs.exitem		= new List<DailyItem>();
				dbs.anotheritem	= new List<DailyItem>();

				row.GetColumn( col++, out dbs.dbsDailyType );
				row.GetColumn( col++, out acqitem );

				// Item cells are ';'-separated tokens split on ':' with their first and last
				// characters stripped, so (500:3) gives kind 500 and count 3. A token without ':'
				// makes temp2[1] throw.
				if ( !acqitem.Equals(string.Empty) ) 
				{
					temp1 = acqitem.Split( new char[]{ ';' } );
					
					for (int j=0; j<temp1.Length; j++)
					{
						DailyItem dailyitem = new DailyItem();

						tembuf = temp1[j];
						string[] temp2 = tembuf.Split(new char[]{':'});
						
						if (temp2.Length>0) 
						{
							dailyitem.itemKind = int.Parse( temp2[0].Substring(1) );
							dailyitem.itemCnt = int.Parse( temp2[1].Substring(0, temp2[1].Length-1) );
							
							dbs.dbstem.Add(dailyitem);
						}
						
					}
				}

				row.GetColumn( col++, out exitem );
				
				if ( !exitem.Equals(string.Empty) ) 
				{
					temp1 = exitem.Split( new char[]{ ';' } );
					
					for (int j=0; j<temp1.Length; j++)
					{
						DailyItem dailyitem = new DailyItem();
						
						tembuf = temp1[j];
						string[] temp2 = tembuf.Split(new char[]{':'});
						
						if (temp2.Length>0) 
						{
							dailyitem.itemKind = int.Parse( temp2[0].Substring(1) );
							dailyitem.itemCnt = int.Parse( temp2[1].Substring(0, temp2[1].Length-1) );
							
							dbs.exitem.Add(dailyitem);
						}
					}
				}
				
				row.GetColumn( col++, out anotheritem );

				if ( !anotheritem.Equals(string.Empty) ) 
				{

					temp1 = anotheritem.Split( new char[]{ ';' } );
					
					for (int j=0; j<temp1.Length; j++)
					{
						DailyItem dailyitem = new DailyItem();
						
						tembuf = temp1[j];
						string[] temp2 = tembuf.Split(new char[]{':'});
						
						if (temp2.Length>0) 
						{
							
							dailyitem.itemKind = int.Parse( temp2[0].Substring(1) );
							dailyitem.itemCnt = int.Parse( temp2[1].Substring(0, temp2[1].Length-1) );
							
							dbs.anotheritem.Add(dailyitem);
						}
					}
				}
				
				row.GetColumn( col++, out dbs.dbsDailyTime );
				row.GetColumn( col++, out dbs.dbsIconName );
				row.GetColumn( col++, out dbs.dbsIconAltas );
				row.GetColumn( col++, out dbs.dbsDailyFx1 );

				// Calling SetData twice on the same object throws here, because keys 0 to 6
				// already exist.
				dbsItemData.Add(i, dbs);
			}

			// Skips one column between the last day block and the level range.
			col++;

			row.GetColumn( col++, out dbsMinLevel );

			row.GetColumn( col++, out dbsMaxLevel );
		}

	}

	public class TableDailyBonusInfo : NrTSingleton<TableDailyBonusInfo>, ITable
	{
		private Dictionary<int, NrTableDailyBonusInfo> _dailyDatas = new Dictionary<int, NrTableDailyBonusInfo>();

		/// <summary>
		/// Kinds at or above 12 count as the last week for IsLastWeek and GetNextWeek.
		/// </summary>
		private readonly int LAST_WEEK = 12;

		private TableDailyBonusInfo()
		{
		}

		public	bool	Initialize( )
		{

			return	true;
		}

		public void Clear()
		{
			_dailyDatas.Clear();
		}
		

		public void Add(ISetRow isr)
		{
			NrTableDailyBonusInfo dailydata = isr as NrTableDailyBonusInfo;
			
			if (dailydata != null)
			{
				Add(dailydata.dbsKind, dailydata);
			}
			else
			{
				MPLOG.LogError("NrTableDailyBonusInfo cast error!");
			}
		}
		
		public void Add(int dlyKind, NrTableDailyBonusInfo info)
		{
			// The first row per kind is kept and later duplicates are ignored.
			if ( false == _dailyDatas.ContainsKey(dlyKind) )
			{
				_dailyDatas.Add(dlyKind, info);
			}
		}

		public List<int> GetKeyArray()
		{
			// Returns a copy of the keys, so callers may change the list without touching the
			// table.
			return new List<int>(_dailyDatas.Keys);	
		}
		
		public NrTableDailyBonusInfo Get(int dlyKind)
		{
			NrTableDailyBonusInfo find;
			_dailyDatas.TryGetValue(dlyKind, out find);
			return find;
		}

		public bool IsLastWeek(int dlyKind) { return dlyKind >= LAST_WEEK; }

		/// <summary>
		/// Returns the row for the next week. When the next week is LAST_WEEK or later it picks, among
		/// kinds at or above LAST_WEEK, one whose level range holds castleLevel; if several match,
		/// dictionary order decides. It returns null when nothing matches.
		/// </summary>
		public NrTableDailyBonusInfo GetNextWeek(int dlykind, int castleLevel)
		{
			NrTableDailyBonusInfo find = null;

			int nextKind = dlykind + 1;

			// Example: dlykind 11 gives nextKind 12, which triggers the level search; dlykind 5
			// simply looks up kind 6.
			if (nextKind >= LAST_WEEK)
			{   
				foreach (var kv in _dailyDatas)
				{
					if (kv.Key < LAST_WEEK)
						continue;

					// Both bounds are inclusive, so a castleLevel equal to dbsMinLevel or
					// dbsMaxLevel matches.
					if (kv.Value.dbsMinLevel <= castleLevel && castleLevel <= kv.Value.dbsMaxLevel)
						find = kv.Value;
				}
			}
			else
			{
				_dailyDatas.TryGetValue(nextKind, out find);
			}
		
			return find;
			
		}
	}

}
