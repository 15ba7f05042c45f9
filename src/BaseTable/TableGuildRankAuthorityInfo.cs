/*
 * Loads guild rank authority rows into a singleton dictionary keyed by GUILD_AUTHORITY. UserParse
 * reads each row of the "[Table]" section through the supplied constructor,
 * NrGuildRankAuthorityInfo.SetData fills it column by column, and Add stores it. Get returns null
 * for an unknown id, and GetAll hands out the live dictionary.
 */
using NSDefine;
using System.Collections.Generic;
using NLibCs;
	
namespace BaseTable
{
	public class NrGuildRankAuthorityInfo : ISetRow
	{
		public short		GUILD_AUTHORITY	= 0;
		public byte[]		GUILD_RANK = new byte[5];
		public string		AUTHORITY_DESC = string.Empty;
		public int			LIST_ARRAY = 0;
		public void SetData(NDataReader.Row row)
		{
			// Columns are read strictly in order: authority id, five rank bytes, description, then
			// LIST_ARRAY. Inserting a column shifts every later field.
			int idx = 0;
			row.GetColumn(idx++, out GUILD_AUTHORITY);
			row.GetColumn(idx++, out GUILD_RANK[0]);
			row.GetColumn(idx++, out GUILD_RANK[1]);
			row.GetColumn(idx++, out GUILD_RANK[2]);
			row.GetColumn(idx++, out GUILD_RANK[3]);
			row.GetColumn(idx++, out GUILD_RANK[4]);
			row.GetColumn(idx++, out AUTHORITY_DESC);
			row.GetColumn(idx++, out LIST_ARRAY);
		}
	}

	public class TableGuildRankAuthorityInfo : NrTSingleton<TableGuildRankAuthorityInfo>, ITable
	{
		public Dictionary<short, NrGuildRankAuthorityInfo> m_GuildRankAuthorityList = new Dictionary<short, NrGuildRankAuthorityInfo>();
		
		private TableGuildRankAuthorityInfo() {}
		
		public static bool UserParse(NDataReader dr, ITable table, NDataGenericLoader.DataCtor ctor)
		{
			if (dr.BeginSection("[Table]"))
			{
				foreach (NDataReader.Row row in dr)
				{
					ISetRow data = ctor();
					data.SetData(row);
					table.Add(data);
				}
			}
			// Returns true even when the section is missing, leaving the table empty.
			return true;
		}
		public bool Initialize()
		{
			return true;
		}
		
		public void Clear()
		{
			m_GuildRankAuthorityList.Clear();	
		}

		public void Add(ISetRow isr)
		{
			NrGuildRankAuthorityInfo info = isr as NrGuildRankAuthorityInfo;
			if (info != null)
			{
				Add(info.GUILD_AUTHORITY, info);
			}
			else
				MPLOG.LogError("NrUIInfo cast error!");
		}
		
		public void Add(short id, NrGuildRankAuthorityInfo pInfo)
		{
			// A repeated GUILD_AUTHORITY makes Dictionary.Add throw.
			m_GuildRankAuthorityList.Add(id, pInfo);
		}
		
		public NrGuildRankAuthorityInfo Get(short id)
		{
			if(!(m_GuildRankAuthorityList.ContainsKey(id)))
				return null;
	
			return m_GuildRankAuthorityList[id];
		}
		
		public Dictionary<short, NrGuildRankAuthorityInfo> GetAll()
		{
			// Callers get the table's own dictionary, so any changes they make show up in later
			// Get calls.
			return m_GuildRankAuthorityList;
		}
	}	
}
