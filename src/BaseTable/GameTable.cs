/*
 * Defines ship and ship-upgrade data rows and the tables that hold them after loading. Each row
 * class fills its fields with SetData from a reader row in a fixed column order. Along the way it
 * parses packed text columns: semicolon-separated upgrade kinds, a parenthesised default skill,
 * and colon-separated buff element ids resolved through the buff element table. Table classes
 * receive rows through Add and store them in dictionaries keyed by kind. Single-entry lookups
 * return null, or 0 for the reset-gold table, when a key is unknown. Upgrade rows sharing one kind
 * are chained: the first becomes the base entry, and later ones hang off its listLevelData and are
 * found by level.
 */
using System;
using System.Collections.Generic;
using NLibCs;
using DEFINE;
using UnityEngine;
using BaseTable;
using AStarPath;
using Err = ErrorCode.ERROR_CODE;
using ProtoBuf;
using SDATA;
using NUtil;

using GameLogic.Buff;

namespace BaseTable
{
    // --------------------------------------------------------------------------------------------------

    public class NrShipDataInfo : NLibCs.ISetRow
    {
        public int shipKind = 0;
        public string shipCode = string.Empty;
        public string strName = string.Empty;

        public int shipTier = 0;
        public string shipIconName = string.Empty;

        public int shipType = 0;
        public int shipClass = 0;

        public long breadCost = 0;
        public long woodCost = 0;
        public long ironCost = 0;
        public long silverCost = 0;

        public long makeTime = 0;

        public string buildItem = string.Empty;     // 제작 아이템
        public int repairValue = 0;
        public int maxLodage = 0;
        public int specGunPowerToShip = 0;
        public int specGunPowerToTroop = 0;
        public int specFireSpeed = 0;
        public int specArmor = 0;
        public int durability = 0;
        public int specSpeed = 0;
        public int specTurn = 0;
        public int specGunpowder = 0;
        public int specPirates = 0;
        public int specLuck = 0;
        public int specUpgradePoint = 0;
        public int specAddUpgradePoint = 0;
        public int specCannonCnt = 0;
        public float turningRadius = 0;
        /// <summary>
        /// Twelve slots filled from the packed upgrade column; a slot stays 0 when its piece is
        /// empty or not positive.
        /// </summary>
        public int[] upgradeKindGroup = new int[12];
        public int upgradeMaxLevel = 0;
        public int value1 = 0;
        public int value2 = 0;
        public int value3 = 0;
        public string explain = string.Empty;

        // 기본 스킬
        public int skillKind = 0;
        public short skillLevel = 0;

        public int recoveryGold = 0;        //  선원 회복시 비용
        public long autorecovery_time = 0;

        public int figurehead_unequip_gold = 0;

        public int shipUpgradeItemMaxLevel = 0;

        //-----------------------------------------	
        public NrShipDataInfo()
        {
        }

        /// <summary>
        /// Columns are read in this exact order, which differs from the field declarations: tier
        /// comes before name and code. The data layout must follow this method rather than the
        /// field list.
        /// </summary>
        public void SetData(NDataReader.Row row)
        {
            int idx = 0;

            row.GetColumn(idx++, out shipKind);
            row.GetColumn(idx++, out shipTier);
            row.GetColumn(idx++, out strName);
            row.GetColumn(idx++, out shipCode);
            row.GetColumn(idx++, out shipIconName);

            row.GetColumn(idx++, out shipType);
            row.GetColumn(idx++, out shipClass);

            row.GetColumn(idx++, out breadCost);
            row.GetColumn(idx++, out woodCost);
            row.GetColumn(idx++, out ironCost);
            row.GetColumn(idx++, out silverCost);

            row.GetColumn(idx++, out makeTime);
            row.GetColumn(idx++, out buildItem);
            row.GetColumn(idx++, out repairValue);
            row.GetColumn(idx++, out maxLodage);
            row.GetColumn(idx++, out specGunPowerToShip);
            row.GetColumn(idx++, out specGunPowerToTroop);
            row.GetColumn(idx++, out specFireSpeed);
            row.GetColumn(idx++, out specArmor);
            row.GetColumn(idx++, out durability);
            row.GetColumn(idx++, out specSpeed);
            row.GetColumn(idx++, out specTurn);
            row.GetColumn(idx++, out specGunpowder);
            row.GetColumn(idx++, out specPirates);
            row.GetColumn(idx++, out specLuck);
            row.GetColumn(idx++, out specUpgradePoint);
            row.GetColumn(idx++, out specAddUpgradePoint);
            row.GetColumn(idx++, out specCannonCnt);
            row.GetColumn(idx++, out turningRadius);
			string str = string.Empty;
			row.GetColumn(idx++, out str);
			// The upgrade column holds kinds separated by ';', and each piece's position is its
			// slot, so "3;;5" fills slots 0, 1, 2 with 3, 0, 5 and leaves the rest 0. int.Parse
			// throws on a non-empty, non-numeric piece. A positive entry in position thirteen or
			// later would index past the twelve slots.
			string[] upgrades = str.Split(';');

			int upgradeKind = 0;
			for(int i=0; i<upgrades.Length;i++)
			{
				// Empty pieces, including the one a trailing ';' produces, are skipped and leave
				// the slot at 0.
				if(upgrades[i].Length > 0)
				{
					upgradeKind = int.Parse(upgrades[i]);
					if(upgradeKind > 0)
					{
						upgradeKindGroup[i] = upgradeKind;
					}
				}
			}	
            row.GetColumn(idx++, out upgradeMaxLevel);
            row.GetColumn(idx++, out value1);   
            row.GetColumn(idx++, out value2);
            row.GetColumn(idx++, out value3);
            row.GetColumn(idx++, out explain);

            string defaultSkill = string.Empty;
            row.GetColumn(idx++, out defaultSkill);

            // An empty column leaves skillKind and skillLevel at 0. Otherwise the text is split on
            // '(' and ')' and the second piece is read as kind:level; for "(101:2)" the split
            // gives "", "101:2", "", so skillKind becomes 101 and skillLevel 2. Text not in this
            // form can make the indexing or parsing throw.
            if (defaultSkill != string.Empty)
            {
                char[] del = { '(', ')' };
                string[] skills = defaultSkill.Split(del);

                string[] slist = skills[1].Split(':');

                skillKind = int.Parse(slist[0]);
                skillLevel = short.Parse(slist[1]);
            }

            // These last columns follow the skill column, so moving or dropping any earlier column
            // shifts every one of them.
            row.GetColumn(idx++, out recoveryGold);
            row.GetColumn(idx++, out autorecovery_time);

           
            row.GetColumn(idx++, out figurehead_unequip_gold);

            row.GetColumn(idx++, out shipUpgradeItemMaxLevel);
        }

        /// <summary>
        /// 함선 역할(공격, 수송, 포격) 종류에 따른 개선포인트 증가 stat 번호를 리턴한다
        /// </summary>
        public GameDefine.eBUFF_STAT_KIND GetUpgradePointStatKind()
        {
            // Every Get…StatKind method follows this pattern: shipClass is cast to the class enum,
            // and only the armor, transport and bombard classes map to a per-class stat; any other
            // value falls through to ZERO.
            switch ((GameDefine.eSHIP_CLASS_TYPE)shipClass)
            {
                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_ARMOR:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_ARMORSHIP_UPGRADE_POINT;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_TRANSPORT:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_TRANSPORTSHIP_UPGRADE_POINT;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_BOMBARD:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_GUNSHIP_UPGRADE_POINT;
            }

            // ZERO lets callers recognise a ship class with no matching stat.
            return GameDefine.eBUFF_STAT_KIND.ZERO;
        }

        /// <summary>
        /// 함선 역할(공격, 수송, 포격) 종류에 따른 함선전투력 증가 stat 번호를 리턴한다
        /// </summary>
        public GameDefine.eBUFF_STAT_KIND GetGunPowerShipStatKind()
        {
            switch ((GameDefine.eSHIP_CLASS_TYPE)shipClass)
            {
                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_ARMOR:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_ARMORSHIP_GUNPOWER_SHIP;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_TRANSPORT:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_TRANSPORTSHIP_GUNPOWER_SHIP;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_BOMBARD:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_GUNSHIP_GUNPOWER_SHIP;
            }

            return GameDefine.eBUFF_STAT_KIND.ZERO;
        }

        /// <summary>
        /// 함선 역할(공격, 수송, 포격) 종류에 따른 병사 전투력 증가 stat 번호를 리턴한다
        /// </summary>
        public GameDefine.eBUFF_STAT_KIND GetGunPowerTroopStatKind()
        {
            switch ((GameDefine.eSHIP_CLASS_TYPE)shipClass)
            {
                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_ARMOR:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_ARMORSHIP_GUNPOWER_TROOP;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_TRANSPORT:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_TRANSPORTSHIP_GUNPOWER_TROOP;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_BOMBARD:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_GUNSHIP_GUNPOWER_TROOP;
            }

            return GameDefine.eBUFF_STAT_KIND.ZERO;
        }

        /// <summary>
        /// 함선 역할(공격, 수송, 포격) 종류에 따른 공격속도 감소 stat 번호를 리턴한다
        /// </summary>
        public GameDefine.eBUFF_STAT_KIND GetFireSpeedStatKind()
        {
            switch ((GameDefine.eSHIP_CLASS_TYPE)shipClass)
            {
                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_ARMOR:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_ARMORSHIP_FIRESPEED;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_TRANSPORT:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_TRANSPORTSHIP_FIRESPEED;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_BOMBARD:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_GUNSHIP_FIRESPEED;
            }

            return GameDefine.eBUFF_STAT_KIND.ZERO;
        }

        /// <summary>
        /// 함선 역할(공격, 수송, 포격) 종류에 따른 전투함 피해 감소 stat 번호를 리턴한다
        /// </summary>
        public GameDefine.eBUFF_STAT_KIND GetArmorStatKind()
        {
            switch ((GameDefine.eSHIP_CLASS_TYPE)shipClass)
            {
                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_ARMOR:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_ARMORSHIP_ARMOR;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_TRANSPORT:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_TRANSPORTSHIP_ARMOR;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_BOMBARD:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_GUNSHIP_ARMOR;
            }

            return GameDefine.eBUFF_STAT_KIND.ZERO;
        }

        /// <summary>
        /// 함선 역할(공격, 수송, 포격) 종류에 따른 함선 최대 내구 증가 stat 번호를 리턴한다
        /// </summary>
        public GameDefine.eBUFF_STAT_KIND GetMaxDuranceStatKind()
        {
            switch ((GameDefine.eSHIP_CLASS_TYPE)shipClass)
            {
                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_ARMOR:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_ARMORSHIP_MAX_ENDURANCE;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_TRANSPORT:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_TRANSPORTSHIP_MAX_ENDURANCE;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_BOMBARD:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_GUNSHIP_MAX_ENDURANCE;
            }

            return GameDefine.eBUFF_STAT_KIND.ZERO;
        }

        /// <summary>
        /// 함선 역할(공격, 수송, 포격) 종류에 따른 선실 수용 인원 증가 stat 번호를 리턴한다
        /// </summary>
        public GameDefine.eBUFF_STAT_KIND GetCabinStatKind()
        {
            switch ((GameDefine.eSHIP_CLASS_TYPE)shipClass)
            {
                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_ARMOR:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_ARMORSHIP_CABIN;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_TRANSPORT:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_TRANSPORTSHIP_CABIN;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_BOMBARD:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_GUNSHIP_CABIN;
            }

            return GameDefine.eBUFF_STAT_KIND.ZERO;
        }

        /// <summary>
        /// 함선 역할(공격, 수송, 포격) 종류에 따른 선회능력 증가 stat 번호를 리턴한다
        /// </summary>
        public GameDefine.eBUFF_STAT_KIND GetTurningAbilityStatKind()
        {
            switch ((GameDefine.eSHIP_CLASS_TYPE)shipClass)
            {
                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_ARMOR:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_ARMORSHIP_TURNINGABILITY;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_TRANSPORT:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_TRANSPORTSHIP_TURNINGABILITY;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_BOMBARD:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_GUNSHIP_TURNINGABILITY;
            }

            return GameDefine.eBUFF_STAT_KIND.ZERO;
        }

        /// <summary>
        /// 함선 역할(공격, 수송, 포격) 종류에 따른 적재량 증가 stat 번호를 리턴한다
        /// </summary>
        public GameDefine.eBUFF_STAT_KIND GetCaptivityStatKind()
        {
            switch ((GameDefine.eSHIP_CLASS_TYPE)shipClass)
            {
                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_ARMOR:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_ARMORSHIP_CAPACITY;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_TRANSPORT:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_TRANSPORTSHIP_CAPACITY;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_BOMBARD:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_GUNSHIP_CAPACITY;
            }

            return GameDefine.eBUFF_STAT_KIND.ZERO;
        }

        /// <summary>
        /// 함선 역할(공격, 수송, 포격) 종류에 따른 적재 중화약 증가 stat 번호를 리턴한다
        /// </summary>
        public GameDefine.eBUFF_STAT_KIND GetCaptivityGunPowderStatKind()
        {
            switch ((GameDefine.eSHIP_CLASS_TYPE)shipClass)
            {
                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_ARMOR:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_ARMORSHIP_CAPACITY_GUNPOWDER;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_TRANSPORT:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_TRANSPORTSHIP_CAPACITY_GUNPOWDER;

                case GameDefine.eSHIP_CLASS_TYPE.eSHIP_CLASS_TYPE_BOMBARD:
                    return GameDefine.eBUFF_STAT_KIND.BATTLE_SHIP_GUNSHIP_CAPACITY_GUNPOWDER;
            }

            return GameDefine.eBUFF_STAT_KIND.ZERO;
        }
    }

    public class TableShipInfo : NrTSingleton<TableShipInfo>, NLibCs.ITable
    {
        /// <summary>
        /// Keyed by shipKind and filled only through Add.
        /// </summary>
        public Dictionary<int, NrShipDataInfo> m_ShipDataInfoList = new Dictionary<int, NrShipDataInfo>();

        //---------------------------------------------------------------------------
        TableShipInfo() { }

        /// <summary>
        /// Same section-driven loop as the shop tables; a missing "[Table]" section leaves the
        /// table empty and still returns true.
        /// </summary>
        public static bool UserParse(NDataReader dr, ITable table, NDataGenericLoader.DataCtor ctor)
        {
            if (dr.BeginSection("[Table]"))
            {
                foreach (NDataReader.Row i in dr)
                {
                    NLibCs.ISetRow data = ctor();
                    data.SetData(i);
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
            m_ShipDataInfoList.Clear();
        }

        /// <summary>
        /// Rows of any other type are logged and dropped.
        /// </summary>
        public void Add(ISetRow isr)
        {
            NrShipDataInfo info = isr as NrShipDataInfo;

            if (null != info)
            {
                Add(info.shipKind, info);
            }
            else
            {
                MPLOG.LogError("NrUIInfo cast error!");
            }
        }


        public void Add(int kindIndex, NrShipDataInfo info)
        {
            // Dictionary.Add throws on a repeated shipKind, so each ship kind may appear in one
            // row only.
            m_ShipDataInfoList.Add(kindIndex, info);
        }

        public NrShipDataInfo Get(int kindIndex)
        {
            NrShipDataInfo info = null;

            // The negation binds before the comparison, so this reads as (not found) == true and
            // returns null exactly when the kind is missing.
            if (!m_ShipDataInfoList.TryGetValue(kindIndex, out info) == true)
            {
                return null;
            }

            return info;
        }

		/// <summary>
		/// Returns the live dictionary, so callers see later Add and Clear calls, and any change
		/// they make lands in the table itself.
		/// </summary>
		public Dictionary<int, NrShipDataInfo> GetAll()
		{
			return m_ShipDataInfoList;
		}
    }

    // ------------------------------------------
    public class NrShipResetEnchantPointInfo : NLibCs.ISetRow
    {
        public int kind;
        public int gold;

        public void SetData(NDataReader.Row row)
        {
            int idx = 0;
            row.GetColumn(idx++, out kind);
            row.GetColumn(idx++, out gold);
        }
    }

    public class TableShipResetEnchantPointInfo : NrTSingleton<TableShipResetEnchantPointInfo>, NLibCs.ITable
    {
        /// <summary>
        /// Maps kind straight to the gold amount; the row objects themselves are not kept.
        /// </summary>
        public Dictionary<int, int> _mapShipResetEnchantPointInfo = new Dictionary<int, int>();

        TableShipResetEnchantPointInfo()
        {		
        }
        public void Clear()
        {
            _mapShipResetEnchantPointInfo.Clear();
        }

        /// <summary>
        /// Only NrShipResetEnchantPointInfo rows are accepted; others are logged.
        /// </summary>
        public void Add(ISetRow isr)
        {
            NrShipResetEnchantPointInfo info = isr as NrShipResetEnchantPointInfo;

            if (null != info)
            {
                Add(info.kind, info.gold);
            }
            else
            {
                MPLOG.LogError("NrShipResetEnchantPointInfo cast error!");
            }
        }

        /// <summary>
        /// Inserting 0 first and then assigning means a repeated kind overwrites the earlier value,
        /// so the last row in the data wins, unlike the first-wins tables.
        /// </summary>
        public void Add(int kind, int gold)
        {
            if (_mapShipResetEnchantPointInfo.ContainsKey(kind) == false)
            {
                _mapShipResetEnchantPointInfo.Add(kind, 0);
            }

            _mapShipResetEnchantPointInfo[kind] = gold;
        }

        /// <summary>
        /// Kind 0 is looked up as kind 1, and TryGetValue sets gold to 0 on a miss, so an unknown
        /// kind returns 0. For example, with only kind 1 at 500 loaded, Get(0) and Get(1) return
        /// 500 and Get(2) returns 0.
        /// </summary>
        public Int32 Get(int kind)
        {
            int gold = 0;
            _mapShipResetEnchantPointInfo.TryGetValue((kind == 0) ? 1 : kind, out gold);
            return gold;
        }
    }

	// ------------------------------------------
	public class NrShipUpgradeDataInfo : NLibCs.ISetRow
	{
		/// <summary>
		/// Slot count for buffKind, buffValue and buffOperation.
		/// </summary>
		const int MAX_BUFF = 3;

		public int kind;	// 튜플 key id
		public string strName = string.Empty;
		public short kindGroup;	
		public short maxLevel;	// 최대 레벨
		public short level;	// 레벨
		public List<int> needItem = new List<int>();	// 필요 아이템
		public long needBread;	// 필요 식량
		public long needWood;	// 필요 목재
		public long needIron;	// 필요 철재
		public long needSilver;	// 필요 은화

		public short reqDockLevel;	// 필요 도크 레벨
		public short reqResearchBuffKind;	// 필요 연구소 버프 번호
		public short reqResearchBuffLevel;	// 필요 연구소 버프 레벨
		public int   needUpgradePoint;	// 한번 개선에 사용하는 개선 포인트
		public int needUpgradeTime;	// 소요 개선시간
		public int[] buffKind = new int[MAX_BUFF];	// 효과
		/// <summary>
		/// Outer array of MAX_BUFF rows; each row is allocated with 13 entries in SetData, so the
		/// rows are null until then.
		/// </summary>
		public int[][] buffValue = new int[MAX_BUFF][];	// 수치
		public byte[] buffOperation = new byte[MAX_BUFF];// +, -, *, / 연산

		public string iconName = string.Empty;	// 아이콘 이미지
        public string desc = string.Empty;

		public string modelRotatePos;
		public string modelPartsName;

		/// <summary>
		/// Filled in SetData with the buff elements named by the buff column, in the order listed;
		/// 8 is only the initial capacity.
		/// </summary>
		public List<NrBuffElemInfo> buffElems = new List<NrBuffElemInfo> (8);
		public GameLogic.Buff.StatTable _baseTable = new GameLogic.Buff.StatTable ();

		/// <summary>
		/// On a kind's base entry, TableShipUpgradeInfo.Add creates this list when a second row
		/// with that kind arrives and appends every later row. Otherwise it stays null.
		/// </summary>
		public List<NrShipUpgradeDataInfo> listLevelData = null;

        //---------------------------------------------------------------------------
		public NrShipUpgradeDataInfo()
        {
        }

		public void SetData(NDataReader.Row row)
        {
            string buff = string.Empty;

            int idx = 0;

			// Gives each loaded row fresh buffValue rows, since the field initializer only creates
			// the outer array.
			for(int i=0; i<MAX_BUFF; i++)
				buffValue[i] = new int[13];

            // kind is shared by all level rows of one upgrade, and level tells them apart;
            // TableShipUpgradeInfo relies on this when it chains rows.
            row.GetColumn(idx++, out kind);
            row.GetColumn(idx++, out kindGroup);
            row.GetColumn(idx++, out strName);
            row.GetColumn(idx++, out maxLevel);
            row.GetColumn(idx++, out level);

            row.GetColumn(idx++, out needBread);
            row.GetColumn(idx++, out needWood);
            row.GetColumn(idx++, out needIron);
            row.GetColumn(idx++, out needSilver);
            row.GetColumn(idx++, out needUpgradePoint);   
            row.GetColumn(idx++, out needUpgradeTime);

            row.GetColumn(idx++, out iconName);
            row.GetColumn(idx++, out desc);
            row.GetColumn(idx++, out modelRotatePos);
            row.GetColumn(idx++, out modelPartsName);

            row.GetColumn(idx++, out buff);

			// The buff column lists buff element ids separated by ':'. Pieces that fail to parse
			// or are not positive are skipped, as are ids the buff element table does not return;
			// for "12:x:0:15" only 12 and 15 are looked up.
			if (!string.IsNullOrEmpty (buff)) {
				string[] sep = buff.Split (':');

				for (int seq = 0; seq < sep.Length; ++seq) {
					int id;

					if (!int.TryParse (sep [seq], out id))
						continue;

					if (id > 0) {
						// The lookup happens during parsing, so the buff element table has to be
						// loaded before this table for its entries to be found.
						NrBuffElemInfo elem = NrTSingleton<TableBuffElemInfo>.Instance.Get (id);

						if (elem != null)
							buffElems.Add (elem);
					}
				}
			}
        }
    }

    public class TableShipUpgradeInfo : NrTSingleton<TableShipUpgradeInfo>, NLibCs.ITable
    {
        /// <summary>
        /// Keyed by kind; each value is the first row read for that kind, with later rows of the
        /// same kind held in its listLevelData.
        /// </summary>
        public Dictionary<int, NrShipUpgradeDataInfo> m_ShipUpgradeDataInfoList = new Dictionary<int, NrShipUpgradeDataInfo>();

        //---------------------------------------------------------------------------
        TableShipUpgradeInfo()
        { }

        /// <summary>
        /// Rows are added in reader order, which decides which row becomes a kind's base entry.
        /// </summary>
        public static bool UserParse(NDataReader dr, ITable table, NDataGenericLoader.DataCtor ctor)
        {
            if (dr.BeginSection("[Table]"))
            {
                foreach (NDataReader.Row i in dr)
                {
                    NLibCs.ISetRow data = ctor();
                    data.SetData(i);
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
            m_ShipUpgradeDataInfoList.Clear();
        }
        public void Add(ISetRow isr)
        {
            NrShipUpgradeDataInfo info = isr as NrShipUpgradeDataInfo;

            if (null != info)
            {
                Add(info.kind, info);
            }
            else
            {
                MPLOG.LogError("NrUIInfo cast error!");
            }
        }

        /// <summary>
        /// The first row of a kind is stored as the base, and each later row with that kind is
        /// appended to the base's listLevelData instead of replacing it. Get(kind, level) returns
        /// the base for level 1 without checking its level field, so the level-1 row must come
        /// first for each kind.
        /// </summary>
        public void Add(int kind, NrShipUpgradeDataInfo info)
        {
            if (m_ShipUpgradeDataInfoList.ContainsKey(kind) == false)
            {
                m_ShipUpgradeDataInfoList.Add(kind, info);
            }
            else
            {
                if (m_ShipUpgradeDataInfoList[kind].listLevelData == null)
                    m_ShipUpgradeDataInfoList[kind].listLevelData = new List<NrShipUpgradeDataInfo>();

                m_ShipUpgradeDataInfoList[kind].listLevelData.Add(info);
            }        
        }

        /// <summary>
		/// 개선 항목의 기본 정보를 리턴한다
        /// 
        /// 개선 항목은 0 레벨을 가지지 않으며, 0 레벨은 개선이 아직 이루어지지 않은 상태를
        /// 의미한다
        /// </summary>
		public NrShipUpgradeDataInfo Get(int kindIndex)
        {
            // Returns the base entry, which is the first row read for the kind, or null.
            if (m_ShipUpgradeDataInfoList.ContainsKey(kindIndex) == false) return null;

            return m_ShipUpgradeDataInfoList[kindIndex];
        }

        /// <summary>
        /// 개선 항목의 기본 및 레벨별 정보를 리턴한다
        /// </summary>
		public NrShipUpgradeDataInfo Get(int kind, int level)
        {
            // Level 1 returns the base entry directly. Any other level, including 0, is matched
            // against the level field of the chained rows, giving null when nothing is chained or
            // no row matches. With rows for kind 7 at levels 1, 2 and 3, Get(7, 3) scans
            // listLevelData and returns the level-3 row, and Get(7, 4) returns null.
            NrShipUpgradeDataInfo info = Get(kind);

            if (null == info) return null;

            if (level == 1) return info;

            if (null == info.listLevelData) return null;
            
			for (int i = 0; i < info.listLevelData.Count; ++i)
			{
				if (level == info.listLevelData[i].level)
				{
					return info.listLevelData[i];
				}
			}

            return null;
        }

        /// <summary>
        /// 개선 항목의 기본 및 레벨별 기본정보을 리턴한다
        /// </summary>
		public bool GetBuffElems(int kind, short level, ref List<NrBuffElemInfo> buffElems)
        {
            NrShipUpgradeDataInfo info = Get(kind, level);

            // On a miss the caller's list is left untouched and false is returned. On a hit the
            // list is cleared and refilled with that row's buff elements, so the caller's list
            // stays a separate list from the row's.
            if (info == null) return false;

            buffElems.Clear();
            buffElems.AddRange(info.buffElems);
            return true;
        }

        /// <summary>
		/// 개선 항목의 기본 및 레벨별 기본정보을 리턴한다
        /// </summary>
        public bool GetBuffElems(int kind, ref List<NrBuffElemInfo> buffElems)
        {
            // Uses level 1, that is, the base entry's buff elements.
            return GetBuffElems(kind, 1, ref buffElems);
        }

		/// <summary>
		/// Builds a new list of the base entries whose kindGroup matches and whose level is 1.
		/// Chained level rows are not scanned, the result follows dictionary enumeration order, and
		/// it is empty when nothing matches.
		/// </summary>
		public List<NrShipUpgradeDataInfo> GetGroup(int kind_group)
		{
			List<NrShipUpgradeDataInfo> list = new List<NrShipUpgradeDataInfo> ();

			var it = m_ShipUpgradeDataInfoList.GetEnumerator ();
			while (it.MoveNext()) 
			{
				if (it.Current.Value.kindGroup == kind_group) 
				{
					if (it.Current.Value.level == 1) // 기본 레벨
					{
						list.Add (it.Current.Value);
					}
				}
			}

			return list;
		}
    }
}
