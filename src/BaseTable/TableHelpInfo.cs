/*
 * Loads help entries into a singleton dictionary keyed by the NO column. Each NrHelpInfo takes
 * eight columns in order: number, dialog name, priority, icon atlas, icon name, help name,
 * description and group type. UserParse reads every row of the "[Table]" section, and Add stores
 * each one under NO.
 */
using System.Collections.Generic;
using NSDefine;
	using NLibCs;
	
namespace BaseTable
{	
	public class NrHelpInfo : ISetRow
	{
		public int 				NO					= 0;
		public string			DLGNAME				= string.Empty;
		public short			PRIORITY			= 0;
		public string			HELPICON_ATLAS		= string.Empty;
		public string			HELPICON_NAME		= string.Empty;
		public string			HELPNAME			= string.Empty;
		public string			HELPDESC			= string.Empty;
		public int				GROUPTYPE			= 0;

		public void SetData(NDataReader.Row row)
		{
			int idx = 0;
			row.GetColumn(idx++, out NO);
			row.GetColumn(idx++, out DLGNAME);
			row.GetColumn(idx++, out PRIORITY);
			row.GetColumn(idx++, out HELPICON_ATLAS);
			row.GetColumn(idx++, out HELPICON_NAME);
			row.GetColumn(idx++, out HELPNAME);
			row.GetColumn(idx++, out HELPDESC);
			row.GetColumn(idx++, out GROUPTYPE);
		}
	}
	
	public class TableHelpInfo : NrTSingleton<TableHelpInfo>, ITable
	{
		public Dictionary<int, NrHelpInfo> m_HelpInfoList = new Dictionary<int, NrHelpInfo>();
		
		private TableHelpInfo() {}
		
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
			return true;
		}
		public bool Initialize()
		{
			return true;
		}
		
		public void Clear()
		{
			m_HelpInfoList.Clear();	
		}

		public void Add(ISetRow isr)
		{
			NrHelpInfo info = isr as NrHelpInfo;
			if (info != null)
			{
				// A duplicate NO throws from Dictionary.Add. A row that is not an NrHelpInfo is
				// only logged.
				Add(info.NO, info);
			}
			else
				MPLOG.LogError("NrUIInfo cast error!");
		}
		
		public void Add(int no, NrHelpInfo pInfo)
		{
			m_HelpInfoList.Add(no, pInfo);
		}
		
		public NrHelpInfo Get(int no)
		{
			// Missing numbers give null rather than an exception.
			if(!(m_HelpInfoList.ContainsKey(no)))
				return null;
	
			return m_HelpInfoList[no];
		}
		
		public int Count()
		{
			return m_HelpInfoList.Count;
		}
		
		public Dictionary<int, NrHelpInfo> GetAll()
		{
			// Callers share the table's own dictionary, so Clear also empties anything they reach
			// through it.
			return m_HelpInfoList;
		}
	}	
}
