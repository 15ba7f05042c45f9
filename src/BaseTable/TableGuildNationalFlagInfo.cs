/*
 * Holds guild national flag rows in a singleton keyed by each row's _kind. UserParse builds one
 * object per row of the "[Table]" section through the supplied constructor and passes it to Add.
 * Lookups return null for an absent kind. The array getter returns null rather than an empty array
 * when nothing is loaded.
 */
namespace BaseTable
{
	using System.Collections.Generic;

	using NSDefine;	
	using NLibCs;

	public class TableGuildNationalFlagInfo : NrTSingleton<TableGuildNationalFlagInfo>, ITable
	{
		public Dictionary<int, NrGuildNationalFlagInfo> _infos = new Dictionary<int, NrGuildNationalFlagInfo>();

		private TableGuildNationalFlagInfo() {}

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
			// True comes back even when the section is absent, leaving the table empty.
			return true;
		}
		
		public bool Initialize() { return true; }
		
		public void Clear()
		{
			_infos.Clear();
		}
		
		public void Add(ISetRow isr)
		{
			NrGuildNationalFlagInfo info = isr as NrGuildNationalFlagInfo;
			if (info != null)
			{
				// A second row with the same _kind makes Dictionary.Add throw.
				Add(info._kind, info);
			}
			else
				MPLOG.LogError("NrGuildNationalFlagInfo cast error!");
		}

		public void Add(int kind, NrGuildNationalFlagInfo pInfo)
		{
			_infos.Add(kind, pInfo);
		}

		public NrGuildNationalFlagInfo Get(int kind)
		{
			if (!(_infos.ContainsKey(kind)))
				return null;

			return _infos[kind];
		}
		
		public NrGuildNationalFlagInfo[] Get()
		{
			if (0 >= _infos.Count) return null;
			
			NrGuildNationalFlagInfo[] nationFlags = new NrGuildNationalFlagInfo[_infos.Count];
			// Values are copied in the dictionary's enumeration order, so an array position does
			// not correspond to a kind.
			_infos.Values.CopyTo(nationFlags, 0);
			
			return nationFlags;
		}
		
		public int Count()
		{
			return _infos.Count;
		}
	}
}
