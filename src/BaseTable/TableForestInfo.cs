/*
 * Parses forest rows and keeps them in a singleton table keyed by forest id. UserParse walks the
 * rows of the reader's "[Table]" section, builds each one through the supplied constructor, lets
 * it parse itself with SetData and passes it to the table's Add. NrForestDataInfo pulls the needed
 * building values and the empty dummy indices out of free-text columns with a regular expression.
 * Add keeps the first row for an id and ignores later ones.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	/// <summary>
	/// 포레스트정보 인포
	/// </summary>
	public class NrForestDataInfo : NLibCs.ISetRow
	{
		public int forestId;
		public int posIndex;
		public string name = string.Empty;
		public string nameKor = string.Empty;
		public int kind;
		public int needBuildingKind;
		public int needBuildingLevel;
		public List<int> listEmptyDummyIndex = new List<int>();

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int iReadIndex = 0;
			row.GetColumn(iReadIndex++, out forestId);
			row.GetColumn(iReadIndex++, out posIndex);
			row.GetColumn(iReadIndex++, out name);
			row.GetColumn(iReadIndex++, out nameKor);
			row.GetColumn(iReadIndex++, out kind);

			string needbuildingData = string.Empty;
			row.GetColumn(iReadIndex++, out needbuildingData);
			// The pattern picks out signed numbers, with optional decimal parts, or runs of
			// letters, digits, slashes and underscores. For "3,5" the matches are "3" and "5",
			// giving kind 3 and level 5. Fewer than two matches leaves both at 0.
			MatchCollection matches = Regex.Matches(needbuildingData, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
			if( 1 < matches.Count)
			{
				needBuildingKind = int.Parse(matches[0].Value);
				needBuildingLevel = int.Parse(matches[1].Value);
			}
			
			string emptyData = string.Empty;
			row.GetColumn(iReadIndex++, out emptyData);
			MatchCollection emptyMatches = Regex.Matches(emptyData, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
			// Every token in the empty column becomes an index, so "1,4,7" yields [1, 4, 7], and
			// an empty string adds nothing.
			for( int i = 0; emptyMatches.Count > i; ++i)
			{
				listEmptyDummyIndex.Add(int.Parse(emptyMatches[i].Value));
			}
		}
	}


	public class TableForestInfo : NrTSingleton<TableForestInfo>, NLibCs.ITable
	{
		public Dictionary<int, NrForestDataInfo> m_forestDataInfoList = new Dictionary<int, NrForestDataInfo>();

		TableForestInfo()
		{ }

		/// <summary>
		/// 기본 테이블 파싱 함수 입니다.
		/// </summary>
		public static bool UserParse(NLibCs.NDataReader dr, NLibCs.ITable table, NLibCs.NDataGenericLoader.DataCtor ctor)
		{
			if (dr.BeginSection("[Table]"))
			{
				foreach (NLibCs.NDataReader.Row row in dr)
				{
					NLibCs.ISetRow item = ctor();
					item.SetData(row);

					table.Add(item);
				}
			}
			// Returns true even when the section is missing, in which case no rows are added.
			return true;
		}

		/// <summary>
		/// 초기화 함수다 명시적으로 필드 정보를 가지고 올 필요가 있을 경우엔 여기서 하자
		/// 틀수 있고 아니면 개별로 따로 만들어도 됨..
		/// </summary>
		public bool Initialize()
		{
			return true;
		}

		/// <summary>
		/// 모든 포레스트 정보를 지운다.
		/// </summary>
		public void Clear()
		{
			m_forestDataInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			NrForestDataInfo info = isr as NrForestDataInfo;
			if (info != null)
				Add(info.forestId, info);
			else MPLOG.LogError("NrUIInfo cast error!");
		}

		public void Add(int forestId, NrForestDataInfo info)
		{
			if (false == m_forestDataInfoList.ContainsKey(forestId))
			{
				m_forestDataInfoList.Add(forestId, info);
			}
		}

		public NrForestDataInfo Get(int forestId)
		{
			if (false == m_forestDataInfoList.ContainsKey(forestId))
			{
				return null;
			}

			return m_forestDataInfoList[forestId];
		}
	}	
}
