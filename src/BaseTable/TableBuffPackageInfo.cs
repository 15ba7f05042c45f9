/*
 * Loads buff packages keyed by packageKind, each with a group, name key, content and operation
 * settings, and a set of buff elements. SetData turns the colon-separated buff column into
 * NrBuffElemInfo references by looking each kind up in TableBuffElemInfo, so that table must be
 * loaded first. Kinds it does not know are dropped. GetBuffElems copies a package's elements into
 * a caller's list.
 */
using System.Collections.Generic;
using GameMessage.Private;
using NLibCs;

namespace BaseTable
{
    
	public class NrBuffPackageDataInfo : ISetRow
	{
		public int packageKind;
		public int groupNo;
		public string nameKey = string.Empty;
		public int contentType;
		public int operationType;
		public int activeOperationMin;
		public List<NrBuffElemInfo> buffElems = new List<NrBuffElemInfo>(4);

		public void SetData(NDataReader.Row row)
		{
			int column = 0;
			string elems = string.Empty;
			string buffs = string.Empty;			
			row.GetColumn(column++, out packageKind);
			row.GetColumn(column++, out groupNo);
			row.GetColumn(column++, out nameKey);
			// Column 3 is skipped without being read, so contentType comes from column 4.
			++column;
			row.GetColumn(column++, out contentType);
			row.GetColumn(column++, out operationType);
			row.GetColumn(column++, out activeOperationMin);
			row.GetColumn(column++, out buffs);			
			this.buffElems.Clear();
			// For example, "11:0:abc:12" resolves to the elements for 11 and 12 when both exist.
			// Non-numbers and non-positive kinds are skipped.
			if ( !string.IsNullOrEmpty(buffs) )
			{
				string[] constants = buffs.Split(':');
				for(int i=0; i<constants.Length; i++)
				{
					int kind;
					if(!int.TryParse(constants[i], out kind)) continue;
					
					if(kind > 0)
					{ 
						NrBuffElemInfo temp = TableBuffElemInfo.Instance.Get(kind);
						if(temp != null) this.buffElems.Add(temp);
					}				
				}
			}
		}
	}
	
	public class TableBuffPackageInfo : NrTSingleton<TableBuffPackageInfo>, ITable
	{
		private Dictionary<int, NrBuffPackageDataInfo> m_infoList = new Dictionary<int, NrBuffPackageDataInfo>();

		private TableBuffPackageInfo()
		{
		}
		
		public static new bool UserParse(NDataReader dr, ITable table, NDataGenericLoader .DataCtor ctor)
		{
			//Table 이후로 데이터 줄들을 따라간다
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
			m_infoList.Clear();
		}
		
		public void Add(ISetRow isr)
		{
			var data = isr as NrBuffPackageDataInfo;
			if (data != null)
			{
				Add(data.packageKind, data);
			}
		}
		
		public void Add(int kind, NrBuffPackageDataInfo info)
		{
			// A repeated packageKind is ignored, so the first row wins.
			if(!m_infoList.ContainsKey(kind))
			{
				m_infoList.Add(kind, info);
			}
		}
        
        public NrBuffPackageDataInfo Get( int kind)
        {
        	if ( m_infoList.ContainsKey(kind) == false)
				return null;
			
			return m_infoList[kind];
		}

		/// <summary>
		/// The caller's list must not be null. On an unknown kind the list is left untouched and
		/// false is returned. Otherwise the list is cleared and refilled with references to the
		/// package's own element objects.
		/// </summary>
		public bool GetBuffElems(int kind, ref List<NrBuffElemInfo> buffElems)
		{
			NrBuffPackageDataInfo info = Get(kind);
			if ( info == null ) { return false; }
			buffElems.Clear();
			buffElems.AddRange(info.buffElems);
			return true;
		}
	};
}
