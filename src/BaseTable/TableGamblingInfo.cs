/*
 * Loads free play counts per building level into a singleton table. Each NrGamblingInfo reads its
 * level and a text column holding two numbers, which are parsed into FreeCount. The table stores
 * rows by level, and Get returns null for a missing level.
 */
using System.Text.RegularExpressions;
using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	public class NrGamblingInfo : NLibCs.ISetRow
	{
		public int				BuildingLevel;
		public short[] FreeCount = new short[2];

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int iReadIndex = 0;
			row.GetColumn(iReadIndex++, out BuildingLevel);

			string FreeCountStr = string.Empty;
			row.GetColumn(iReadIndex++, out FreeCountStr);
			// For "3,5" the tokens are "3" and "5", so FreeCount becomes [3, 5]. The column must
			// yield at least two tokens, and both must parse as short values.
			MatchCollection matches = Regex.Matches(FreeCountStr, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
			FreeCount[0] = short.Parse(matches[0].Value);
			FreeCount[1] = short.Parse(matches[1].Value);
		}
	}

	public class TableGamblingInfo : NrTSingleton<TableGamblingInfo>, NLibCs.ITable
	{
		public Dictionary<int, NrGamblingInfo> m_GamblingInfoList = new Dictionary<int, NrGamblingInfo>();

		private TableGamblingInfo()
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
		/// 모든 정보를 지운다.
		/// </summary>
		public void Clear()
		{
			m_GamblingInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			NrGamblingInfo info = isr as NrGamblingInfo;
			if (info != null)
				Add(info.BuildingLevel, info);
			else MPLOG.LogError("NrGamblingInfo cast error!");
		}

		public void Add(int level, NrGamblingInfo info)
		{
			// A repeated level makes Dictionary.Add throw.
			m_GamblingInfoList.Add(level, info);
		}

		public NrGamblingInfo Get(int level)
		{
			if (false == m_GamblingInfoList.ContainsKey(level))
			{
				return null;
			}

			return m_GamblingInfoList[level];
		}
	}
}
