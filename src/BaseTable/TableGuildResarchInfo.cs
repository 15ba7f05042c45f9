/*
 * Parses guild research rows and stores them per kind as a list indexed by level. SetData reads
 * fixed columns and turns up to four "max:unit:honor" strings into requirements. It resolves buff
 * ids through the TableBuffElemInfo singleton and splits the parent expression into ReqParent
 * entries plus the OR/AND operations between them. TableGuildResearchInfo.Add places each row in
 * its kind's list, and Get, GetBuffElems and GetMaxLevel read back from that list.
 */
namespace BaseTable
{
	using System.Collections.Generic;

	using NSDefine;
	using Skill.Tree;
	using NLibCs;
	
	public class NrGuildResearchInfo : ISetRow
	{
		public		int								lsKind;
		public		short							lsLevel;
		public		short							_researchCount;
		public		short							_fortressLevel;
		public		int								_reqSecond;
		public		int								_category;
		public		List<GuildRequireInfo>			_requirements		= new List<GuildRequireInfo>();
		public		List<ReqParent>					reqParents			= new List<ReqParent>();
		public		List<INode.Operation>			operations			= new List<INode.Operation>();
		public		List<NrBuffElemInfo>			buffElems			= new List<NrBuffElemInfo>(8);
		
		public NrGuildResearchInfo() {}
		
		public void SetData(NDataReader.Row row)
		{
			string buffString = string.Empty;
			string parentString = string.Empty;
			int index = 0;
			
			row.GetColumn(index++, out lsKind);
			row.GetColumn(index++, out lsLevel);
			row.GetColumn(index++, out _researchCount);
			row.GetColumn(index++, out _fortressLevel);
			
			// Four requirement columns always follow. A column like "10:2:5" becomes _max 10,
			// _unit 2, _honor 5. A column that does not split into exactly three parts adds
			// nothing, so _requirements holds zero to four entries.
			for (int i = 0; i < 4; ++i)
			{
				string requireString = string.Empty;
				row.GetColumn(index++, out requireString);
				
				string[] values = requireString.Split(new char[] {':'});
				if (3 == values.Length)
				{
					GuildRequireInfo require = new GuildRequireInfo();
					require._max = int.Parse(values[0]);
					require._unit = int.Parse(values[1]);
					require._honor = int.Parse(values[2]);
					_requirements.Add(require);
				}
			}
			
			row.GetColumn(index++, out _reqSecond);
			row.GetColumn(index++, out buffString);
			if (!string.IsNullOrEmpty(buffString))
			{
				// Ids are colon-separated. Non-numeric parts, ids of zero or less, and ids for
				// which the buff table returns null at this moment are skipped.
				string[] buffIds = buffString.Split(new char[] {':'});
				for (int i = 0; i < buffIds.Length; ++i)
				{
					int buffId;
					if (!int.TryParse(buffIds[i], out buffId))
						continue;
					
					if (0 < buffId)
					{
						NrBuffElemInfo buffElem = NrTSingleton<TableBuffElemInfo>.Instance.Get(buffId);
						if (null != buffElem)
							buffElems.Add(buffElem);
					}
				}
			}
			
			row.GetColumn(index++, out _category);
			
			// This column is read only to move the index past it.
			string reserved = string.Empty;
			row.GetColumn(index++, out reserved);
			
			row.GetColumn(index++, out parentString);
			// Both an empty cell and the literal "(null)" mean the research has no parents, so
			// both lists stay empty.
			if (!string.IsNullOrEmpty(parentString) && !parentString.Equals("(null)"))
			{
				string[] parents = parentString.Split(new char[] {'|', '&'});
				for (int i = 0; i < parents.Length; ++i)
				{
					// For "(12:3)|(15:1)" the pieces are "(12:3)" and "(15:1)". Splitting "(12:3)"
					// on brackets and colon gives "", "12", "3", "", so index 1 is the parent kind
					// and index 2 its level.
					string[] divide = parents[i].Split(new char[] {'(', ':', ')'});
					reqParents.Add(new ReqParent(int.Parse(divide[1]), short.Parse(divide[2])));
				}
				
				int pos = 0;
				// Each pass drops text up to the next ')' and checks the joiner that follows. In
				// the example, the remainder "|(15:1)" adds OR, then the empty remainder ends the
				// loop, giving one operation between each pair of parents.
				while ((pos = parentString.IndexOf(')')) != -1)
				{
					parentString = parentString.Substring(pos + 1);
					if (string.Empty == parentString)
						break;
					
					if ('|' == parentString[0])
						operations.Add(INode.Operation.OR);
					else if ('&' == parentString[0])
						operations.Add(INode.Operation.AND);
				}
			}
		}
	}
	
	public class TableGuildResearchInfo : NrTSingleton<TableGuildResearchInfo>, ITable
	{
		public Dictionary<int, List<NrGuildResearchInfo>> _mapInfo = new Dictionary<int, List<NrGuildResearchInfo>>();

		private TableGuildResearchInfo() {}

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
		
		public void Clear()
		{
			_mapInfo.Clear();
		}
		
		public int Count()
		{
			return _mapInfo.Count;
		}
		
	    public void Add(ISetRow isr)
		{
			NrGuildResearchInfo info = isr as NrGuildResearchInfo;
			if (info != null)
			{
				Add(info.lsKind, info.lsLevel, info);
			}
			else
				MPLOG.LogError("NrGuildResearchInfo cast error!");
		}

		public void Add(int kind, short level, NrGuildResearchInfo info)
		{
			// Rows must arrive in level order from 0 for each kind. A new kind's first row always
			// lands at index 0, a level at or past the end is appended at the next index, and a
			// lower level overwrites the entry already there.
			if (_mapInfo.ContainsKey(kind))
			{
				if (_mapInfo[kind].Count <= level)
				{
					_mapInfo[kind].Add(info);
				}
				else
				{
					_mapInfo[kind][level] = info;	
				}
			}
			else
			{
				_mapInfo.Add(kind, new List<NrGuildResearchInfo>());
				_mapInfo[kind].Add(info);
			}
		}

		public List<NrGuildResearchInfo> GetByKind(int kindIndex)
		{
			// Throws KeyNotFoundException for an unknown kind, unlike Get.
			return _mapInfo[kindIndex];
		}
		
		public NrGuildResearchInfo Get(int kind, short level)
		{
			if (!(_mapInfo.ContainsKey(kind)))
				return null;
			
			if (_mapInfo[kind].Count <= level)
				return null;
			
			return _mapInfo[kind][level];
		}
		
		public bool GetBuffElems(int kind, short level, ref List<NrBuffElemInfo> buffElems)
		{
			NrGuildResearchInfo info = Get(kind, level);
			if (null == info)
				return false;
			
			// The caller's list is cleared and refilled only when the entry exists. On false it is
			// left as it was.
			buffElems.Clear();
			buffElems.AddRange(info.buffElems);
			return true;
		}
		
		public int GetMaxLevel(int kindIndex)
		{
			if (!_mapInfo.ContainsKey(kindIndex))
				return 0;
			
			// Returns the highest level index, so levels 0 to 4 give 4. An unknown kind also gives
			// 0.
			return (_mapInfo[kindIndex].Count - 1);
		}		
	}
}
