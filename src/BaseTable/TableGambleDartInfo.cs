/*
 * Loads dart gamble rows into a singleton table keyed by building level. UserParse reads each row
 * of the "[Table]" section through the given constructor and SetData and hands it to Add. Get
 * returns the row for a level, or null.
 */
using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	public class NrGambleDartDataInfo : NLibCs.ISetRow
	{		
		public int			BuildingLevel;
		public byte[]		JackPot = new byte[3];
		public short		FreeCount;
		public int			PackageID;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int iReadIndex = 0;
			row.GetColumn(iReadIndex++, out BuildingLevel);
			// Three jackpot values follow the building level, one per column, and fill JackPot in
			// order. The free count and package id come after them.
			for (int i = 0; i < 3; ++i)
			{
				row.GetColumn(iReadIndex++, out JackPot[i]);
			}
			row.GetColumn(iReadIndex++, out FreeCount);
			row.GetColumn(iReadIndex++, out PackageID);
		}
	}

	public class TableGambleDartInfo : NrTSingleton<TableGambleDartInfo>, NLibCs.ITable
	{
		public Dictionary<int, NrGambleDartDataInfo> m_GambleDartDataInfoList = new Dictionary<int, NrGambleDartDataInfo>();

		private TableGambleDartInfo()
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
			m_GambleDartDataInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			NrGambleDartDataInfo info = isr as NrGambleDartDataInfo;
			if (info != null)
				Add(info.BuildingLevel, info);
			else MPLOG.LogError("NrGambleDartDataInfo cast error!");
		}

		public void Add(int level, NrGambleDartDataInfo info)
		{
			// Dictionary.Add throws on a repeated level, so the data must hold each building level
			// once.
			m_GambleDartDataInfoList.Add(level, info);
		}

		public NrGambleDartDataInfo Get(int level)
		{
			if (false == m_GambleDartDataInfoList.ContainsKey(level))
			{
				return null;
			}

			return m_GambleDartDataInfoList[level];
		}
	}
}
