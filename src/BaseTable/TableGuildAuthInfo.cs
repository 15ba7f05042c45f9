/*
 * Stores guild authority rows keyed by authority kind, each holding one value per guild rank.
 * SetData reads the kind and then five rank values into ArrRankValue, and GetRankAuthLevel maps a
 * one-based rank into that array. UserParse loads the "[Table]" section through the table's Add,
 * and GetAll exposes the live dictionary itself.
 */
using System;
using System.Collections.Generic;
using BaseTable;
using NLibCs;

namespace BaseTable
{
	public class NrGuildAuthDataInfo : NLibCs.ISetRow
	{	
		public Int32 AuthKind;
		public Int16 [] ArrRankValue = new Int16 [5];		//	0 = 권한 불가능 , 1 = 권한 가능  2부턴 확정 밝혀지지 않음

		public void SetData(NLibCs.NDataReader.Row row)
		{
			Int32 iReadIndex = 0;
			row.GetColumn(iReadIndex++, out AuthKind);
			row.GetColumn(iReadIndex++, out ArrRankValue[0]);
			row.GetColumn(iReadIndex++, out ArrRankValue[1]);
			row.GetColumn(iReadIndex++, out ArrRankValue[2]);
			row.GetColumn(iReadIndex++, out ArrRankValue[3]);
			row.GetColumn(iReadIndex++, out ArrRankValue[4]);
		}

		public Int16 GetRankAuthLevel(Int32 rank)
		{
			// Ranks are one-based: rank 1 reads index 0 and rank 5 reads index 4. Rank 0 or 6
			// falls outside the array and returns 0.
			Int32 _rank = rank - 1;

			if ( _rank < 0 || _rank >= ArrRankValue.Length)
				return 0;

			return ArrRankValue[_rank];
		}
	}

	public class TableGuildAuthInfo : NrTSingleton<TableGuildAuthInfo>, NLibCs.ITable
	{
		public Dictionary<int, NrGuildAuthDataInfo> m_GuildAuthDataInfoList = new Dictionary<int, NrGuildAuthDataInfo>();

		private TableGuildAuthInfo()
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
			m_GuildAuthDataInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			NrGuildAuthDataInfo info = isr as NrGuildAuthDataInfo;
			if (info != null)
				Add(info.AuthKind, info);
			else MPLOG.LogError("NrUIInfo cast error!");
		}

		public void Add(int id, NrGuildAuthDataInfo pInfo)
		{
			// A repeated authority kind makes Dictionary.Add throw.
			m_GuildAuthDataInfoList.Add(id, pInfo);
		}

		public NrGuildAuthDataInfo Get(int id)
		{
			if (false == m_GuildAuthDataInfoList.ContainsKey(id))
			{
				return null;
			}

			return m_GuildAuthDataInfoList[id];
		}

		public Dictionary<int, NrGuildAuthDataInfo> GetAll()
		{
			// Returns the table's own dictionary, so any change made through it affects later Get
			// calls.
			return m_GuildAuthDataInfoList;
		}
	}
}
