/*
 * Loads building rows keyed by kind. The first row read for a kind becomes the base entry, and
 * every later row of that kind is stored in the base entry's listLevelData. Each row parses costs,
 * required buildings, possession limits, workshop slots, six numeric values and buff elements, the
 * last resolved through TableBuffElemInfo. Lookups by kind and level walk that per-kind list. Two
 * lazily built caches use value[0] of each level to work out which building level opens a munition
 * or hero slot. Clear drops both caches so they are rebuilt on next use.
 */
namespace BaseTable
{
	using System.Collections.Generic;
	using GameMessage.Private;
	using BuildingKind = System.Int32;
	using ConstKind = System.Int32;
	using NLibCs;
	using System.Text.RegularExpressions;
	using GameLogic.BuffEx;
	using Recycler;

	public class NrBuildingDataInfo : ISetRow
	{
		private const int VALUE_COUNT = 6;

		public int buildingKind;
		public int buildingType;
		public int buildingLevel;
		public long buildCostBread;
		public long buildCostWood;
		public long buildCostIron;

		public Dictionary<BuildingKind,int> dicNeedBuilding = new Dictionary<BuildingKind, int>();

		public string buildingName = string.Empty;
		public string buildingNameKor = string.Empty;

		public long buildCostSilver;
		public int buildTime;
		public int buildCostItmeKind;
		public int buildCostItmeCount;
		private int possessionLimitNum;
		public Dictionary<BuildingKind,int> dicOtherPossessionLimit = new Dictionary<int, int>();
		public List<int> listWorkShopSlot = new List<int>();
		public bool removable;		
		public int removeTime;		
		public float[] value = new float[VALUE_COUNT];
		public int battlePower;
		/// <summary>
		/// Filled only on the base entry of a kind and holds the rows after the first; it stays
		/// null when a kind has a single row.
		/// </summary>
		public List<NrBuildingDataInfo> listLevelData;
		public List<NrBuffElemInfo> buffElems = new List<NrBuffElemInfo>(8);		

		public void SetData(NDataReader.Row row)
		{
			string buffs = string.Empty;			
			int column = 0;
			row.GetColumn(column++, out buildingKind);
			row.GetColumn(column++, out buildingName);
			row.GetColumn(column++, out buildingNameKor);
			row.GetColumn(column++, out buildingType);
			row.GetColumn(column++, out buildingLevel);
			row.GetColumn(column++, out buildCostBread);
			row.GetColumn(column++, out buildCostWood);
			row.GetColumn(column++, out buildCostIron);
			row.GetColumn(column++, out buildCostSilver);
			row.GetColumn(column++, out buildCostItmeKind);
			row.GetColumn(column++, out buildCostItmeCount);
			row.GetColumn(column++, out buildTime);

			string sNeedData = string.Empty;

			row.GetColumn(column++, out sNeedData);

			// The need column is split into numeric or word-like tokens and read as key, value
			// pairs, so "1001:3, 1002:5" gives {1001: 3, 1002: 5}. An odd token count leaves
			// dicNeedBuilding empty, and a repeated key keeps its first value.
			MatchCollection mc =  Regex.Matches(sNeedData,  @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
			if(mc.Count % 2 != 0 )
			{
			}
			else
			{
				string sKey = string.Empty;
				string sValue = string.Empty;
				int iKey = 0;

				for(int iMC = 0 ; iMC < mc.Count ; iMC += 2 )
				{
					sKey = mc[iMC].Value;
					sValue = mc[iMC+ 1].Value;
					iKey = int.Parse(sKey);

					if(!dicNeedBuilding.ContainsKey(iKey))
						dicNeedBuilding.Add(iKey, int.Parse(sValue));
				}
			}
			
			row.GetColumn(column++, out possessionLimitNum);

			string limitTable = string.Empty;
			string workShopSlot = string.Empty;
			row.GetColumn(column++, out limitTable);
			
			int removableValue = 0;
			row.GetColumn(column++, out removableValue);
			// Only the value 1 makes the building removable; any other number, 0 included, reads
			// as not removable.
			removable = removableValue == 1;

			row.GetColumn(column++, out removeTime);
			for (int i = 0; i < VALUE_COUNT; ++i)
			{
				row.GetColumn(column++, out value[i]);
			}
			
			row.GetColumn(column++, out workShopSlot);
			row.GetColumn(column++, out buffs);
			row.GetColumn(column++, out battlePower);

			char[] separator = { '(', ')' };
			char[] separator1 = { ':' };

			// Workshop slots are "(a:b:c:d:e:f)" groups. A group is kept only when its first
			// number is positive, and then all six values are appended flat, so the list grows in
			// steps of six. A group with fewer than six fields is skipped.
			string[] WorkshopSlot = workShopSlot.Split(separator);
			foreach (var item in WorkshopSlot)
			{
				string[] kindCount = item.Split(separator1);

				if (kindCount.Length >= VALUE_COUNT)
				{
					int[] paster = new int[VALUE_COUNT];
					for (int i = 0; i < VALUE_COUNT; i++)
					{
						int.TryParse(kindCount[i], out paster[i]);
					}
					if (paster[0] > 0)
					{
						for (int i = 0; i < VALUE_COUNT; i++)
						{
							listWorkShopSlot.Add(paster[i]);
						}
					}
				}
			}

			char[] separator3 = { '(', ')', '&' };
			char[] separator4 = { ':' };

			// The limit column holds "(kind:count)" groups joined by '&', so "(101:2)&(102:3)"
			// gives {101: 2, 102: 3}. The empty pieces left by the split have one field and are
			// skipped. Groups whose kind is zero or less are also skipped, and a repeated kind
			// keeps its first count.
			string[] OPL = limitTable.Split(separator3);
			foreach (var item in OPL)
			{
				string[] kindCount = item.Split(separator4);

				if (kindCount.Length >= 2)
				{
					int paster1 = 0;
					int.TryParse(kindCount[0], out paster1);

					int paster2 = 0;
					int.TryParse(kindCount[1], out paster2);
					
					if(paster1 > 0 )
					{
						if (!dicOtherPossessionLimit.ContainsKey(paster1))
							dicOtherPossessionLimit.Add(paster1, paster2);
					}
				}
			}
						                		
			// Buff kinds are colon-separated. Non-numbers, non-positive kinds and kinds missing
			// from TableBuffElemInfo are skipped.
			if(!string.IsNullOrEmpty(buffs) )
			{
				string[] constants = buffs.Split(':');
				for ( int i=0; i<constants.Length; i++ )
				{
					int kind;
					if ( !int.TryParse(constants[i], out kind) ) { continue; }
					if ( kind > 0 )
					{ 
						NrBuffElemInfo temp = TableBuffElemInfo.Instance.Get(kind);
						if ( temp != null ) { buffElems.Add(temp); }
					}				
				}
			}
        }

		//소유 제한.
		public int GetPossessionLimitCount(NrBuildingDataInfo castleData)
		{
			// The result is the smaller of this building's own limit and the castle row's limit
			// for this kind, if the castle lists one. For example, an own limit of 10 with a
			// castle entry of 3 gives 3; with no entry, or a null castle, it stays 10.
			int returnValue = this.possessionLimitNum;

			if(castleData != null)
			{
				if (castleData.dicOtherPossessionLimit.ContainsKey(buildingKind))
				{
					int castleLimitCount = castleData.dicOtherPossessionLimit[buildingKind];
					if(castleLimitCount < returnValue)
						returnValue = castleLimitCount;
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Level 1 returns this row itself; other levels are searched in listLevelData, giving null
		/// when absent.
		/// </summary>
		public NrBuildingDataInfo Get(int level)
		{
			if (level == 1)
				return this;
			else
			{
				if (listLevelData == null)
					return null;

				if (listLevelData.Count == 0)
					return null;

				for (int i = 0; i < listLevelData.Count; ++i)
				{
					if (listLevelData[i].buildingLevel == level )
						return listLevelData[i];
				}
			}
			return null;
		}
	};
	
	public class TableBuildingInfo : NrTSingleton<TableBuildingInfo>, ITable
	{
		private TableBuildingInfo()
		{
		}

		public  Dictionary<int, NrBuildingDataInfo>	m_buildingDataInfoList = new Dictionary<int, NrBuildingDataInfo>();
		
		public static new bool UserParse(NDataReader dr, ITable table, NDataGenericLoader.DataCtor ctor)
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
			m_buildingDataInfoList.Clear();
			munitionEnableOpenSlotData = null;
			m_heroSlotOpenLevelList.Clear();
		}
		
		public void Add(ISetRow isr)
		{
			NrBuildingDataInfo data = isr as NrBuildingDataInfo;
			if (data != null)
			{
				Add(data.buildingKind, data);
			}
			else
			{
				MPLOG.LogError("NrUIInfo cast error!");
			}
		}
		
		
		public void Add(int kind, NrBuildingDataInfo info)
		{
			// The first row for a kind becomes the base entry and later rows are appended to its
			// listLevelData. Rows loaded for levels 1, 2 and 3 leave the base as level 1 and the
			// list as [2, 3]. The base is chosen by load order, not by its buildingLevel.
			if(!m_buildingDataInfoList.ContainsKey(kind))
			{
				m_buildingDataInfoList.Add(kind, info );
			}
			else
			{
				if (m_buildingDataInfoList[kind].listLevelData == null)
					m_buildingDataInfoList[kind].listLevelData = new List<NrBuildingDataInfo>();

				m_buildingDataInfoList[kind].listLevelData.Add(info);
			}
		}
        
        public NrBuildingDataInfo Get( int kind)
        {
        	if ( m_buildingDataInfoList.ContainsKey(kind) == false)
				return null;
			
			return m_buildingDataInfoList[kind];
		}

		public NrBuildingDataInfo Get( int kind, int level)
		{
			NrBuildingDataInfo item = Get(kind);
			if (item == null)
				return null;

			if (level == 1)
				return item;
			else
			{
				if (item.listLevelData == null)
					return null;

				for (int i = 0; i < item.listLevelData.Count; ++i)
				{
					if (level == item.listLevelData[i].buildingLevel)
						return item.listLevelData[i];
				}
			}
			
			return null;
		}

		//소유 제한.
		public int GetPossessionLimitCount(int kind, int castleLevel)
		{
			// The building's base row supplies its own limit, capped by the castle row at
			// castleLevel; an unknown kind yields 0.
			NrBuildingDataInfo pItemData = Get(kind, 1);
			NrBuildingDataInfo castleItemData = Get((int)KIND_OBJ.T_Catle_01, castleLevel);
			
			if(pItemData != null)
			{
				return pItemData.GetPossessionLimitCount(castleItemData);
			}

			return 0;
		}
        
        public Dictionary<int, NrBuildingDataInfo>.Enumerator GetEnum()
        {
			return m_buildingDataInfoList.GetEnumerator();
		}

		public bool GetBuffElems(int kind, short level, ref List<NrBuffElemInfo> buffElems)
		{
			NrBuildingDataInfo info = Get(kind, level);
			if ( info == null ) { return false; }
			buffElems.Clear();
			buffElems.AddRange(info.buffElems);
			return true;
		}

		/// <summary>
		/// Cache from munition store level to that level's value[0]. It is built on the first call
		/// and reset to null by Clear.
		/// </summary>
		public Dictionary<int, int> munitionEnableOpenSlotData;
		// 여기까지 막힌 인덱스중 오픈시켜주는 슬롯의 레벨을 -1(오픈된 슬롯이 없음)을 포함해 리턴해줌
		public int GetBuildingLevelForMunitionNextOpen(int _slotIndex)
		{
			// Only the rows after the first are read for the munition store, since the base row is
			// not in listLevelData.
			if(munitionEnableOpenSlotData == null)
			{
				munitionEnableOpenSlotData = new Dictionary<int, int>();
				if(m_buildingDataInfoList.ContainsKey((int)KIND_OBJ.T_Munitionstore_01))
				{
					foreach(NrBuildingDataInfo _info in m_buildingDataInfoList[(int)KIND_OBJ.T_Munitionstore_01].listLevelData)
					{
						if(!munitionEnableOpenSlotData.ContainsKey(_info.buildingLevel))
						{
							munitionEnableOpenSlotData.Add(_info.buildingLevel, (int)_info.value[0]);
						}
					}
				}
			}
			// Returns the key of the first entry, in dictionary enumeration order, whose value
			// exceeds slotIndex. With levels 2→4 and 3→6, slot 5 gives 3.
			foreach(KeyValuePair<int, int> _pair in munitionEnableOpenSlotData)
			{
				if(_pair.Value > _slotIndex)
				{
					return _pair.Key;
				}
			}
			return -1;
		}

		/// <summary>
		/// Entry i holds the hero hall level that opens slot i+1. The list is built once from the
		/// level rows and emptied by Clear.
		/// </summary>
		public List<int> m_heroSlotOpenLevelList = new List<int>();
		public int GetBuildingLevelForHeroHallOpen(int slotIndex)
		{
			if (m_heroSlotOpenLevelList.Count == 0 && m_buildingDataInfoList.ContainsKey((int)KIND_OBJ.T_HeroHall))
			{
				NrBuildingDataInfo info = m_buildingDataInfoList[(int)KIND_OBJ.T_HeroHall];
				foreach (NrBuildingDataInfo _info in info.listLevelData)
				{
					// Pads the list up to value[0] with this row's level, so rows at level 2 with
					// 3 and level 3 with 5 give [2, 2, 2, 3, 3]. A level whose value is not above
					// the current count adds nothing.
					while (m_heroSlotOpenLevelList.Count < (int)_info.value[0])
					{
						m_heroSlotOpenLevelList.Add(_info.buildingLevel);
					}
				}
			}
			// slotIndex is 1-based: 4 with the list above gives level 3, while 0 or anything past
			// the end of the list gives -1.
			if (slotIndex > 0 && slotIndex <= m_heroSlotOpenLevelList.Count)
			{
				return m_heroSlotOpenLevelList[slotIndex - 1];
			}
			return -1;
		}
	}
    
}
