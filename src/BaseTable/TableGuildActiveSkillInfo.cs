using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	//GuildActiveSkillGuilbuff
	//guildbuff	idx	guildbuff_Name	guildbuff_cooltime	guildbuff_duration	guildbuff_usepoint	description
	//type	int	string	int	int	int	string
	//code	0	ReserveInt0	ReserveStr0	ReserveInt1	ReserveInt2	ReserveInt3	ReserveStr1
	//desc	값	0	#[dbc readonly]	#길드에사용할수있는액티브스킬버프아이디
	//	#길드버프스킬명(현재미사용)--dbc에서 불러옴.	5	#길드버프스킬재사용가능시간(단위:초)--3일	#길드버프지속시간(단위:초)--12시간	#길드버프에사용하는포인트	#길드버프스킬설명(현재미사용)--dbc에서 불러옴.

	/// <summary>
	/// 길드 액티브 스킬 정보 인포
	/// </summary>
	public class NrGuildActiveSkillDataInfo : NLibCs.ISetRow
	{
		/// <summary>
		/// Fields are read in declaration order, so the column order must stay the same.
		/// </summary>
		public int		  guildbuff_Kind;
		public string		guildbuff_Name = string.Empty;
		public int		  guildbuff_cooltime;
		public int		  guildbuff_duration;
		public int		  guildbuff_usepoint;
		public string		description;
		public int		  guildbuff_order;
		public byte		  guildbuff_Type;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int iReadIndex = 0;
			row.GetColumn(iReadIndex++, out guildbuff_Kind);
			row.GetColumn(iReadIndex++, out guildbuff_Name);
			row.GetColumn(iReadIndex++, out guildbuff_cooltime);
			row.GetColumn(iReadIndex++, out guildbuff_duration);
			row.GetColumn(iReadIndex++, out guildbuff_usepoint);
			row.GetColumn(iReadIndex++, out description);
			row.GetColumn(iReadIndex++, out guildbuff_order);
			row.GetColumn(iReadIndex++, out guildbuff_Type);
		}
	}

	/// <summary>
	/// Singleton of guild active skill rows keyed by guildbuff_Kind.
	/// </summary>
	public class TableGuildActiveSkillInfo : NrTSingleton<TableGuildActiveSkillInfo>,NLibCs.ITable
	{
		public Dictionary<int, NrGuildActiveSkillDataInfo> m_GuildActiveSkillInfoList = new Dictionary<int, NrGuildActiveSkillDataInfo>();

		private TableGuildActiveSkillInfo()
		{ }

		/// <summary>
		/// 기본 테이블 파싱 함수 입니다.
		/// </summary>
		public static bool UserParse(NLibCs.NDataReader dr, NLibCs.ITable table, NLibCs.NDataGenericLoader.DataCtor ctor)
		{
			// Only the "[Table]" section is read, and the method still returns true when it is
			// absent.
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
			m_GuildActiveSkillInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow isr)
		{
			NrGuildActiveSkillDataInfo info = isr as NrGuildActiveSkillDataInfo;
			if (info != null)
				Add(info.guildbuff_Kind, info);
			else MPLOG.LogError("NrGuildActiveSkillDataInfo cast error!");
		}

		public void Add(int kind, NrGuildActiveSkillDataInfo info)
		{
			// Duplicate kinds keep the first row.
			if (false == m_GuildActiveSkillInfoList.ContainsKey(kind))
			{
				m_GuildActiveSkillInfoList.Add(kind, info);
			}
		}

		/// <summary>
		/// Returns null for an unknown kind.
		/// </summary>
		public NrGuildActiveSkillDataInfo Get(int kind)
		{
			if (false == m_GuildActiveSkillInfoList.ContainsKey(kind))
			{
				return null;
			}

			return m_GuildActiveSkillInfoList[kind];
		}
	}	
}
