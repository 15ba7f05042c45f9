/*
 * Keeps gambling house settings in a singleton table keyed by gamble kind. Each row reads the
 * kind, a maximum play count, a cost id and two cost amounts. UserParse feeds every row of the
 * "[Table]" section through the constructor, SetData and Add, and Get looks a kind up, returning
 * null when it is absent.
 */
using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	public class NrGamblingHouseDataInfo : NLibCs.ISetRow
	{		
		public int			GambleKind;
		public short		MaxPlayCount;
		public int			CostID;
		public short		CostBase;
		public short		CostAdd;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int iReadIndex = 0;
			row.GetColumn(iReadIndex++, out GambleKind);
			row.GetColumn(iReadIndex++, out MaxPlayCount);
			row.GetColumn(iReadIndex++, out CostID);
			row.GetColumn(iReadIndex++, out CostBase);
			row.GetColumn(iReadIndex++, out CostAdd);
		}
	}

	public class TableGamblingHouseInfo : NrTSingleton<TableGamblingHouseInfo>, NLibCs.ITable
	{
		public Dictionary<int, NrGamblingHouseDataInfo> m_GamblingHouseDataInfoList = new Dictionary<int, NrGamblingHouseDataInfo>();

		private TableGamblingHouseInfo()
		{ }
		/// <summary>
		/// 기본 테이블 파싱 함수 입니다.
		/// </summary>
		public static bool UserParse(NLibCs.NDataReader dr, NLibCs.ITable table, NLibCs.NDataGenericLoader.DataCtor ctor)
		{
			// Only rows inside the "[Table]" section are read. Without that section nothing is
			// added, but true is still returned.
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
			m_GamblingHouseDataInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			NrGamblingHouseDataInfo info = isr as NrGamblingHouseDataInfo;
			if (info != null)
				Add(info.GambleKind, info);
			else MPLOG.LogError("NrGamblingHouseDataInfo cast error!");
		}

		public void Add(int kind, NrGamblingHouseDataInfo info)
		{
			// Adding a kind already present throws from Dictionary.Add, so each gamble kind must
			// appear once per load.
			m_GamblingHouseDataInfoList.Add(kind, info);
		}

		public NrGamblingHouseDataInfo Get(int kind)
		{
			if (false == m_GamblingHouseDataInfoList.ContainsKey(kind))
			{
				return null;
			}

			return m_GamblingHouseDataInfoList[kind];
		}
	}
}
