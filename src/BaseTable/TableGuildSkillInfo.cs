/*
 * Parses guild skill rows into per-kind lists indexed by level, using the same column layout as
 * guild research. SetData reads the fixed columns and converts up to four "max:unit:honor" strings
 * into GuildSkilRequireInfo entries. It looks buff ids up in the TableBuffElemInfo singleton and
 * splits the parent expression into ReqParent entries and the OR/AND operations that join them.
 * TableGuildSkillInfo exposes the lists by kind and level and through a raw enumerator.
 */
namespace BaseTable
{
	using System.Collections.Generic;

	using NSDefine;
	using Skill.Tree;
	using NLibCs;
	
	public class NrGuildSkillInfo : ISetRow
	{
		public		int								lsKind;
		public		short							lsLevel;
		public		short							_researchCount;
		public		short							_fortressLevel;
		public		int								_reqSecond;
		public		int								_category;
		public		List<GuildSkilRequireInfo>		_requirements		= new List<GuildSkilRequireInfo>();
		public		List<ReqParent>					reqParents			= new List<ReqParent>();
		public		List<INode.Operation>			operations			= new List<INode.Operation>();
		public		List<NrBuffElemInfo>			buffElems			= new List<NrBuffElemInfo>(8);
		
		public NrGuildSkillInfo() {}
		
		public void SetData(NDataReader.Row row)
		{
			string buffString = string.Empty;
			string parentString = string.Empty;
			int index = 0;
			
			row.GetColumn(index++, out lsKind);
			row.GetColumn(index++, out lsLevel);
			row.GetColumn(index++, out _researchCount);
			row.GetColumn(index++, out _fortressLevel);
			
			// Each of the four columns is kept only if it splits into exactly three
			// colon-separated parts. For example, "0:1:20" gives _max 0, _unit 1, _honor 20.
			for (int i = 0; i < 4; ++i)
			{
				string requireString = string.Empty;
				row.GetColumn(index++, out requireString);
				
				string[] values = requireString.Split(new char[] {':'});
				if (3 == values.Length)
				{
					GuildSkilRequireInfo require = new GuildSkilRequireInfo();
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
				// A cell such as "301:0:302" keeps the buffs for 301 and 302, provided
				// TableBuffElemInfo returns them when this row is read. The 0 and any unparsable
				// part are passed over.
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
			
			string reserved = string.Empty;
			// Read and discarded so that the parent column comes next.
			row.GetColumn(index++, out reserved);
			
			row.GetColumn(index++, out parentString);
			if (!string.IsNullOrEmpty(parentString) && !parentString.Equals("(null)"))
			{
				string[] parents = parentString.Split(new char[] {'|', '&'});
				for (int i = 0; i < parents.Length; ++i)
				{
					// Each piece looks like "(kind:level)". Splitting on '(', ':' and ')' leaves
					// an empty first element, so the kind is at index 1 and the level at index 2.
					string[] divide = parents[i].Split(new char[] {'(', ':', ')'});
					reqParents.Add(new ReqParent(int.Parse(divide[1]), short.Parse(divide[2])));
				}
				
				int pos = 0;
				// For "(7:1)&(8:2)|(9:0)" this adds AND then OR. Each pass drops text up to the
				// next ')' and checks the following character, stopping once nothing remains.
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
	
	public class TableGuildSkillInfo : NrTSingleton<TableGuildSkillInfo>, ITable
	{
		public Dictionary<int, List<NrGuildSkillInfo>> _mapInfo = new Dictionary<int, List<NrGuildSkillInfo>>();

		private TableGuildSkillInfo() {}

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
		
		public Dictionary<int, List<NrGuildSkillInfo>>.Enumerator GetEnumerator()
		{
			return _mapInfo.GetEnumerator();
		}

		public void Add(ISetRow isr)
		{
			NrGuildSkillInfo info = isr as NrGuildSkillInfo;
			if (info != null)
			{
				Add(info.lsKind, info.lsLevel, info);
			}
			else
				MPLOG.LogError("NrGuildResearchInfo cast error!");
		}

		public void Add(int kind, short level, NrGuildSkillInfo info)
		{
			// Index equals level only when rows arrive in order 0, 1, 2 for each kind. A new
			// kind's row goes to index 0 whatever its level, a higher level is appended, and a
			// lower one replaces the existing slot.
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
				_mapInfo.Add(kind, new List<NrGuildSkillInfo>());
				_mapInfo[kind].Add(info);
			}
		}

		public List<NrGuildSkillInfo> GetByKind(int kindIndex)
		{
			// Unknown kinds throw KeyNotFoundException here, while Get returns null instead.
			return _mapInfo[kindIndex];
		}
		
		public NrGuildSkillInfo Get(int kind, short level)
		{
			if (!(_mapInfo.ContainsKey(kind)))
				return null;
			
			// Level 0 is the first list entry, and a level at or past the list size yields null.
			if (_mapInfo[kind].Count <= level)
				return null;
			
			return _mapInfo[kind][level];
		}
		
		public bool GetBuffElems(int kind, short level, ref List<NrBuffElemInfo> buffElems)
		{
			NrGuildSkillInfo info = Get(kind, level);
			if (null == info)
				return false;
			
			buffElems.Clear();
			buffElems.AddRange(info.buffElems);
			return true;
		}
		
		public int GetMaxLevel(int kindIndex)
		{
			if (!_mapInfo.ContainsKey(kindIndex))
				return 0;
			
			// A kind with a single row returns 0, the same as a kind that was never loaded.
			return (_mapInfo[kindIndex].Count - 1);
		}

	}
}
