/*
 * Loads dice gamble rows, one per building level, into a singleton dictionary. Each row reads its
 * level, four bonus amounts and a free count in that column order. UserParse builds rows from the
 * "[Table]" section and passes them to Add, and Get returns null for a level that is absent.
 */
using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	public class NrGambleDiceDataInfo : NLibCs.ISetRow
	{		
		public int			BuildingLevel;
		public int			BonusBread;
		public int			BonusWood;
		public int			BonusIron;
		public int			BonusSilver;

		public short		FreeCount;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int iReadIndex = 0;
			row.GetColumn(iReadIndex++, out BuildingLevel);
			row.GetColumn(iReadIndex++, out BonusBread);
			row.GetColumn(iReadIndex++, out BonusWood);
			row.GetColumn(iReadIndex++, out BonusIron);
			row.GetColumn(iReadIndex++, out BonusSilver);

			row.GetColumn(iReadIndex++, out FreeCount);
		}
	}

	public class TableGambleDiceInfo : NrTSingleton<TableGambleDiceInfo>, NLibCs.ITable
	{
		public Dictionary<int, NrGambleDiceDataInfo> m_GambleDiceDataInfoList = new Dictionary<int, NrGambleDiceDataInfo>();

		private TableGambleDiceInfo()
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
			// Returns true whether or not the section was found, and a missing section leaves the
			// table empty.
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
			m_GambleDiceDataInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			NrGambleDiceDataInfo info = isr as NrGambleDiceDataInfo;
			if (info != null)
				Add(info.BuildingLevel, info);
			else MPLOG.LogError("NrGambleDiceDataInfo cast error!");
		}

		public void Add(int level, NrGambleDiceDataInfo info)
		{
			// A repeated building level makes Dictionary.Add throw, so Clear must run before the
			// same rows are loaded again.
			m_GambleDiceDataInfoList.Add(level, info);
		}

		public NrGambleDiceDataInfo Get(int level)
		{
			if (false == m_GambleDiceDataInfoList.ContainsKey(level))
			{
				return null;
			}

			return m_GambleDiceDataInfoList[level];
		}
	}
}
