/*
 * Reads bless rows holding an id, a ':'-separated list of item kinds, a title and an icon, and
 * keeps them in a singleton table keyed by uid.
 */
using NLibCs;
using System.Collections.Generic;


namespace BaseTable
{
	#region NrBuffBlessInfo

	public class NrBuffBlessInfo : ISetRow
	{
		public int uid;
		public List<int> itemkinds = new List<int>();
		public string title = string.Empty;
		public string icon = string.Empty;

		#region TABLE_PARSER

		public void SetData(NDataReader.Row row)
		{
			int ri = 0;
			row.GetColumn(ri++, out uid);

			string tempStr = string.Empty;
			row.GetColumn(ri++, out tempStr);
			// This column has no wrapper characters: "101:102" gives itemkinds 101 and 102. An
			// empty column makes int.Parse throw.
			string[] tempStr2 = tempStr.Split(new char[]{':'});
			for(int i = 0; i < tempStr2.Length; ++i)
			{
				itemkinds.Add(int.Parse(tempStr2[i]));
			}

			row.GetColumn(ri++, out title);
			row.GetColumn(ri++, out icon);
		}

		#endregion
	}

	#endregion

	#region TableBuffBlessInfo

	public class TableBuffBlessInfo : NrTSingleton<TableBuffBlessInfo>, ITable
	{
		public Dictionary<int, NrBuffBlessInfo> m_infos = new Dictionary<int, NrBuffBlessInfo>();

		#region TABLE_PARSER
		
		private TableBuffBlessInfo()
		{
			
		}
		
		public void Clear()
		{
			m_infos.Clear();
		}
		
		public void Add(ISetRow isr)
		{
			NrBuffBlessInfo info = isr as NrBuffBlessInfo;
			if (info != null)
			{
				Add(info.uid, info);
				return;
			}
			MPLOG.LogError("NrBuffBlessInfo cast error!");
		}
		
		/// <summary>
		/// Dictionary.Add throws on a repeated uid instead of skipping it.
		/// </summary>
		public void Add(int uid, NrBuffBlessInfo info)
		{
			m_infos.Add(uid, info);
		}

		public NrBuffBlessInfo Get(int uid)
		{
			NrBuffBlessInfo info;
			if (m_infos.TryGetValue(uid, out info) == false)
				return null;

			return info;
		}

		/// <summary>
		/// Returns the live dictionary itself, so any change the caller makes alters the table.
		/// </summary>
		public Dictionary<int, NrBuffBlessInfo> Get()
		{
			return m_infos;
		}

		#endregion
	}

	#endregion
}
