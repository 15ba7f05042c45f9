/*
 * Holds buff element rows keyed by uid and answers lookups on them. A loader calls UserParse,
 * which builds each row with the supplied constructor, fills it by SetData and hands it to Add.
 * The package and building tables resolve their buff columns through Get while parsing, so this
 * table must be filled before them. The stat queries scan every entry, while the buff builders
 * delegate to the element found by uid.
 */
namespace BaseTable
{
	using System.Collections.Generic;
	using GameMessage.Private;
	using GameLogic.BuffEx;
	using NLibCs;

    public class TableBuffElemInfo : NrTSingleton<TableBuffElemInfo>, ITable
	{
		public Dictionary<int, NrBuffElemInfo> m_buffElemInfos = new Dictionary<int, NrBuffElemInfo>();

		private TableBuffElemInfo() { }
		
		public static new bool UserParse(NDataReader dr, ITable table, NDataGenericLoader .DataCtor ctor)
		{
			// Returns true even when the "[Table]" section is missing, which leaves the table
			// empty.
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
			m_buffElemInfos.Clear();
		}
		
		public void Add(ISetRow isr)
		{
			NrBuffElemInfo data = isr as NrBuffElemInfo;
			if (data != null)
			{
				Add(data.uid, data);
			}
			else
			{
				MPLOG.LogError("NrBuffElemInfo cast error!");
			}
		}
		
		
		public void Add(int kind, NrBuffElemInfo info)
		{
			// A repeated uid is logged and ignored, so the first row loaded wins.
			if (m_buffElemInfos.ContainsKey(kind))
			{
				MPLOG.LogError(string.Format("NrbuffElemInfo Already Exists {0}" , kind));
				return;
			}
			
			m_buffElemInfos.Add(kind, info);
		}
		
		public NrBuffElemInfo Get(int uid)
		{
			if (!m_buffElemInfos.ContainsKey(uid))
				return null;
			
			return m_buffElemInfos[uid];
		}

		public bool IsBpValue(int kind)
		{
			// Linear scan over all elements: the first element, in enumeration order, whose
			// statKinds contains kind decides the answer. A kind that no element lists gives
			// false.
			var it = m_buffElemInfos.GetEnumerator();
			while ( it.MoveNext() == true )
			{
				for ( int i = 0; i < it.Current.Value.statKinds.Count; i++ )
				{
					if ( it.Current.Value.statKinds[i] == kind )
					{
						return it.Current.Value.isBPValue;
					}
				}
			}
			return false;
		}

		public bool IsPercent(int kind)
		{
			var it = m_buffElemInfos.GetEnumerator();
			while ( it.MoveNext() == true )
			{
				for ( int i = 0; i < it.Current.Value.statKinds.Count; i++ )
				{
					if ( it.Current.Value.statKinds[i] == kind )
					{
						return it.Current.Value.isPercentage;
					}
				}
			}
			return false;
		}

		public BuffProperty GET_BUFF_PROPERTY(int uid)
		{
			NrBuffElemInfo result = Get(uid);
			return (result != null) ? result.buffProperty : null;
		}

		/// <summary>
		/// A missing uid still assigns a fresh BuffUnit to dest, since an out parameter must be
		/// set, and returns false.
		/// </summary>
		public bool MAKE_BUFF_UNIT(int uid, int buffLevel, out BuffUnit dest)
		{
			NrBuffElemInfo result = Get(uid);
			if ( result == null )
			{
				dest = new BuffUnit();
				return false;
			}
			result.MakeBuffUnit(buffLevel, out dest);
			return true;
		}

		public bool MAKE_BUFF_UNITS(int uid, int buffLevel, ref BuffRef.BUFFS dest)
		{
			if ( dest == null ) { return false; }
			dest.Clear();
			NrBuffElemInfo result = Get(uid);
			if ( result == null ) { return false; }
			result.MakeBuffUnits(buffLevel, ref dest);
			return true;
		}
	}
}
