/*
 * Reads the layout data for the guild research tree, one NrGuildResearchUIInfo per row. Each entry
 * holds category, kind, icon, position, branch positions and texts, and is stored in a dictionary
 * keyed by kind. Duplicate kinds are logged and the first row is kept. GetFirstInfo links this
 * table to TableGuildResearchInfo by returning the level-0 research entry for a kind in a given
 * category.
 */
namespace BaseTable
{
	using System.Collections.Generic;

	using NSDefine;
	using Skill.Tree;
	using NLibCs;
	
	public class NrGuildResearchUIInfo : ISetRow
	{
		public enum Group
		{
			NONE = 0,
			ARMY = 1,
			FLEET = 2,
			GUILD = 3,
			ECONOMY = 4,
		}
		public struct BranchInfo
		{
			public short _positionX;
			public short _positionY;
			
			public BranchInfo(short x, short y)
			{
				_positionX = x;
				_positionY = y;
			}
		}
		
		public		int												_category;
		public		int												_kind;
		public		string											_icon;
		public		short											_positionX;
		public		short											_positionY;
		public		string											_name;
		public		string											_instruction;
		public		NrGuildResearchUIInfo.Group						_group;
		public		List<NrGuildResearchUIInfo.BranchInfo>			_branchList					= new List<NrGuildResearchUIInfo.BranchInfo>();
		public		string											_measure;
		
		public NrGuildResearchUIInfo() {}
		
		// row 패턴은 변하기 쉬우므로 가급적 이 함수를 고치지 말도록 할 것.
		// 데이터 구조가 바뀐 경우 호출부에서 어떻게 패치할지를 파악하여
		// 데이터양이 절약될 수 있도록 유의해야 함.
		public void SetData(NDataReader.Row row)
		{
			int index = 0;
			
			row.GetColumn(index++, out _category);
			// Integer division of the category by 100 picks the group. Category 203 gives 2, which
			// is FLEET, and categories below 100 give NONE.
			_group = (Group)(_category / 100);
			row.GetColumn(index++, out _kind);
			row.GetColumn(index++, out _icon);			
			row.GetColumn(index++, out _positionX);
			row.GetColumn(index++, out _positionY);
			
			string branchString = string.Empty;
			row.GetColumn(index++, out branchString);
			// Branches use the same "(x:y)" list joined by '|' or '&' as research parents, but the
			// two numbers become a position and the joiners are dropped. For example,
			// "(3:4)&(5:4)" yields branches (3,4) and (5,4).
			if (string.Empty != branchString)
			{
				string[] parents = branchString.Split(new char[] {'|', '&'});
				
				for (int i = 0; i < parents.Length; ++i)
				{
					string[] divide = parents[i].Split(new char[] {'(', ':', ')'});
					
					_branchList.Add(new BranchInfo(short.Parse(divide[1]), short.Parse(divide[2])));
				}
			}
			
			row.GetColumn(index++, out _name);
			row.GetColumn(index++, out _instruction);
			row.GetColumn(index++, out _measure);			
		}		
	}
	
	public class TableGuildResearchUIInfo : NrTSingleton<TableGuildResearchUIInfo>, ITable
	{
		public Dictionary<int, NrGuildResearchUIInfo> _mapInfo = new Dictionary<int, NrGuildResearchUIInfo>();

		private TableGuildResearchUIInfo() {}
		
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
		
		public void Add(ISetRow isr)
		{
			NrGuildResearchUIInfo info = isr as NrGuildResearchUIInfo;
			if (info != null)
			{
				// Unlike the level tables, a repeated kind is logged and ignored instead of
				// replacing or throwing.
				if (_mapInfo.ContainsKey(info._kind))
				{
					MPLOG.LogError("NrGuildResearchUIInfo 데이터 중복 : {0}", info._kind);
				}
				else
				{
					_mapInfo.Add(info._kind, info);
				}
			}
			else 
			{
				MPLOG.LogError("NrGuildResearchUIInfo cast error!");
			}
		}
	
		public NrGuildResearchUIInfo Get(int i_kind)
		{
			if (!(_mapInfo.ContainsKey(i_kind)))
				return null;
		
			return _mapInfo[i_kind];
		}
		
		public NrGuildResearchInfo GetFirstInfo(int i_category)
		{
			// Returns at the first entry whose category matches, in the dictionary's enumeration
			// order. If that kind has no level-0 research entry, the result is null and no other
			// matching kind is tried.
			Dictionary<int, NrGuildResearchUIInfo>.Enumerator iter = _mapInfo.GetEnumerator();
			while (iter.MoveNext())
			{
				if (iter.Current.Value._category != i_category)
					continue;
				
				return TableGuildResearchInfo.Instance.Get(iter.Current.Key, 0);
			}
			
			return null;
		}

		public Dictionary<int, NrGuildResearchUIInfo>.Enumerator GetEnumerator()
		{
			return _mapInfo.GetEnumerator();
		}
	}
}
