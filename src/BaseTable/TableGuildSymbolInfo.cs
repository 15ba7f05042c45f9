/*
 * Keeps guild symbol rows in a singleton keyed by SymbolID, each row carrying a name and a sprite
 * name read from three columns. UserParse feeds every "[Table]" row through SetData and then Add.
 * Get gives null for an unknown id.
 */
using System.Collections.Generic;
using NSDefine;
using NLibCs;

namespace BaseTable
{
	public class NrGuildSymbolDataInfo : ISetRow
	{
		public short		SymbolID = 0;
		public string		Name = string.Empty;
		public string		SprName = string.Empty;
		
		public void SetData(NDataReader.Row row)
		{
			int idx = 0;
			// Column order is fixed: id, name, sprite name.
			row.GetColumn(idx++, out SymbolID);
			row.GetColumn(idx++, out Name);
			row.GetColumn(idx++, out SprName);
		}
	}
	
	public class TableGuildSymbolInfo : NrTSingleton<TableGuildSymbolInfo>, ITable
	{
		public Dictionary<short, NrGuildSymbolDataInfo> m_GuildSymbolDataInfoList = new Dictionary<short, NrGuildSymbolDataInfo>();
		
		private TableGuildSymbolInfo() {}
		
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
			// True is returned whether or not the section exists.
			return true;
		}
		public bool Initialize()
		{
			return true;
		}
		
		public void Clear()
		{
			m_GuildSymbolDataInfoList.Clear();	
		}

		public void Add(ISetRow isr)
		{
			NrGuildSymbolDataInfo info = isr as NrGuildSymbolDataInfo;
			
			if (info != null)
			{
				// Two rows with the same SymbolID make the dictionary throw on the second one.
				Add(info.SymbolID, info);
			}
			else
				MPLOG.LogError("NrGuildSymbolInfo cast error");

		}
		
		public void Add(short id, NrGuildSymbolDataInfo pInfo)
		{
			m_GuildSymbolDataInfoList.Add(id, pInfo);
		}

		public NrGuildSymbolDataInfo Get(short id)
		{
			if(!(m_GuildSymbolDataInfoList.ContainsKey(id)))
				return null;
			
			return m_GuildSymbolDataInfoList[id];
		}
		
		public Dictionary<short, NrGuildSymbolDataInfo> GetAll()
		{
			// The live dictionary is returned, not a copy.
			return m_GuildSymbolDataInfoList;
		}
	}

}
