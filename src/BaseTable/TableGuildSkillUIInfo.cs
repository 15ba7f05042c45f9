/*
 * Holds layout rows for the guild skill tree, one NrGuildSkillUIInfo per kind with icon, position,
 * branch points, texts and a value type. SetData reads the columns in fixed order, and
 * TableGuildSkillUIInfo.Add keeps the first row for each kind and logs repeats. GetFirstInfo maps
 * a category to the level-0 entry in TableGuildSkillInfo.
 */
namespace BaseTable
{
	using System.Collections.Generic;

	using NSDefine;
	using Skill.Tree;
	using NLibCs;
	
	public class NrGuildSkillUIInfo : ISetRow
	{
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
		
		public		int										_category;
		public		int										_kind;
		public		string									_icon;
		public		short									_positionX;
		public		short									_positionY;
		public		string									_name;
		public		string									_instruction;
		public		string									_measure;
		public		short									_valueType					= 0;
		public		List<NrGuildSkillUIInfo.BranchInfo>		_branchList					= new List<NrGuildSkillUIInfo.BranchInfo>();
		
		public NrGuildSkillUIInfo() {}

		// row 패턴은 변하기 쉬우므로 가급적 이 함수를 고치지 말도록 할 것.
		// 데이터 구조가 바뀐 경우 호출부에서 어떻게 패치할지를 파악하여
		// 데이터양이 절약될 수 있도록 유의해야 함.
		public void SetData(NDataReader.Row row)
		{
			int index = 0;
			
			// Unlike the research layout, no group is derived from the category here.
			row.GetColumn(index++, out _category);
			row.GetColumn(index++, out _kind);
			row.GetColumn(index++, out _icon);			
			row.GetColumn(index++, out _positionX);
			row.GetColumn(index++, out _positionY);
			
			string branchString = string.Empty;
			row.GetColumn(index++, out branchString);
			// A cell like "(2:6)|(4:6)" adds branch points (2,6) and (4,6). The '|' and '&'
			// joiners only separate entries and are not stored.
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
			row.GetColumn(index++, out _valueType);
		}		
	}
	
	public class TableGuildSkillUIInfo : NrTSingleton<TableGuildSkillUIInfo>, ITable
	{
		public Dictionary<int, NrGuildSkillUIInfo> _mapInfo = new Dictionary<int, NrGuildSkillUIInfo>();

		private TableGuildSkillUIInfo() {}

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
			NrGuildSkillUIInfo info = isr as NrGuildSkillUIInfo;
			if (info != null)
			{
				// A second row with the same kind is logged and dropped, so the first one wins.
				if (_mapInfo.ContainsKey(info._kind))
				{
					MPLOG.LogError("NrGuildSkillUIInfo 데이터 중복 : {0}", info._kind);
				}
				else
				{
					_mapInfo.Add(info._kind, info);
				}
			}
			else 
			{
				MPLOG.LogError("NrGuildSkillUIInfo cast error!");
			}
		}
	
		public NrGuildSkillUIInfo Get(int i_kind)
		{
			if (!(_mapInfo.ContainsKey(i_kind)))
				return null;
		
			return _mapInfo[i_kind];
		}
		
		public NrGuildSkillInfo GetFirstInfo(int i_category)
		{
			// Scans entries in dictionary enumeration order and stops at the first category match,
			// returning that kind's level-0 skill or null. Later matches are never checked.
			Dictionary<int, NrGuildSkillUIInfo>.Enumerator iter = _mapInfo.GetEnumerator();
			while (iter.MoveNext())
			{
				if (iter.Current.Value._category != i_category)
					continue;
				
				return TableGuildSkillInfo.Instance.Get(iter.Current.Key, 0);
			}
			
			return null;
		}

		/// <summary>
		/// Returns the struct enumerator itself. Adding or removing entries while a caller iterates
		/// invalidates it.
		/// </summary>
		public Dictionary<int, NrGuildSkillUIInfo>.Enumerator GetEnumerator()
		{
			return _mapInfo.GetEnumerator();
		}
	}
}
