#region USING

using System;
using System.Collections.Generic;
using NLibCs;
using GameLogic.BuffEx;
using DEFINE;

#endregion


namespace BaseTable
{
	/// <summary>
	/// Buff definition: target, situation, owner, stat kinds and up to 32 per-level values, each
	/// with an optional range.
	/// </summary>
	public class NrBuffElemInfo : ISetRow
	{
		public int uid;							// 버프ID
		public int targetType;					// 대상 잠금상태. BuffTarget.RELEASE / BuffTarget.LOCKED
		public int situationType;				// 상황 잠금. 비트연산용. GameStateMask 참조
		public int gatherType;					// 데이터 중첩옵션. BuffSituation_TYPE
		public int owner;						// 버프 생성자. = GameDefine.eBUFF_OWNER_TYPE

		public BuffRef.STATKINDS statKinds;		// 능력치 Kind 열거형식. BUFF_STAT_KIND.LORD_UPGRADE=1:BUFF_STAT_KIND.LORD_SPECIALTY=58:...
	
		public bool isPercentage;				// 퍼센트 효과? 정한값만큼 더함은 false, 수치의 %만큼 더함이면 true
		public bool isBPValue;					// 수치 그자체 : 확률 수치변환 필요, (BP 제외한 isPercentage와 동일하게 동작)
		public bool isRangedData;				// 레벨별 Data에 Range가 하나라도 기입 되어 있는지 여부. (RandomRat 용도)

		private List<NrBuffElemInfo.LVDATA> m_dataList;
		private BuffProperty m_Property;		// Property 인스턴스. (각각의 Elem에 1개만 인스턴스해 둔다)

		public int statDefineId;			// Ui표기용 StatDefine에 정의된 ID


		private List<int> OwnerTypeList;

		private Dictionary<string, DEFINE.GameDefine.eBUFF_OWNER_TYPE> contentsTypes;
		//=================================================================================
		public NrBuffElemInfo()
		{
			statKinds = new BuffRef.STATKINDS(8);

			m_dataList = new List<NrBuffElemInfo.LVDATA>(32);
			OwnerTypeList = new List<int>();

			// Maps the owner column's text to the owner enum; unknown text becomes 0 in SetData.
			Dictionary<string, DEFINE.GameDefine.eBUFF_OWNER_TYPE> temp_contentsTypes = new Dictionary<string, DEFINE.GameDefine.eBUFF_OWNER_TYPE>();
			temp_contentsTypes.Add("LORD_SKILL_PASSIVE", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_LORD_SKILL_PASSIVE);//임시 : 영주스킬 - 고용만
			temp_contentsTypes.Add("RESEARCH", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_RESEARCH);//연구소,학원...
			temp_contentsTypes.Add("ITEM_EQUIPMENT", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_ITEM_EQUIPMENT);//장비-> equipment
			temp_contentsTypes.Add("ITEM_INVENTORY", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_ITEM_PERIOD_CONSUMABLE);//물약->계기판
			temp_contentsTypes.Add("ITEM_INVENTORY_UNPERIOD", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_ITEM_UNPERIOD_CONSUMABLE);//포인트형 강화
			temp_contentsTypes.Add("SHIP_UPGRADE", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_SHIP_UPGRADE);//쉽
			temp_contentsTypes.Add("TREASURE_SKILL_ACTIVE", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_TREASURE_SKILL_ACTIVE);//보물
			temp_contentsTypes.Add("GUILD_RESEARCH", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_GUILD_RESEARCH);//길드 연구
			temp_contentsTypes.Add("GUILD_TERRITORY", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_GUILD_TERRITORY);//길마
			temp_contentsTypes.Add("GUILD_SKILL_ACTIVE", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_GUILD_SKILL_ACTIVE);//길마 스킬
			temp_contentsTypes.Add("CITY", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_CITY);
			temp_contentsTypes.Add("VIP", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_VIP);
			temp_contentsTypes.Add("STANDING_ORDERS", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_SUBSCRIBER);
			temp_contentsTypes.Add("EQUIPMENT_ENCHANT", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_EQUIPMENT_ENCHANT); //임시 강화창 : 장비강화, 영주강화...
			temp_contentsTypes.Add("SYSTEM", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_SYSTEM_CHEAT);
			temp_contentsTypes.Add("ARSENAL", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_ARSENAL); 
			temp_contentsTypes.Add("BLESS", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_BLESS);
			temp_contentsTypes.Add("LORD_TITLE", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_LORDTITLE);
			temp_contentsTypes.Add("ABILITY_ENCHANT", DEFINE.GameDefine.eBUFF_OWNER_TYPE.ABILITY_ENCHANT);
			temp_contentsTypes.Add("PAYMENT", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_PAYMENT);
			temp_contentsTypes.Add("HERO", DEFINE.GameDefine.eBUFF_OWNER_TYPE.BUFF_HERO);

			contentsTypes = temp_contentsTypes;

		}

		//=================================================================================
		#region TABLE_PARSER

		public void SetData(NDataReader.Row row)
		{
			int ri = 0;

			// 1. BUFF_ID
			row.GetColumn(ri++, out uid);

			// 2. BUFF_TARGET_TYPE
			row.GetColumn(ri++, out targetType);
			// Any value other than 1 is normalised to 0, so only the two states remain.
			if (targetType != 1)
				targetType = 0;

			// 3. BUFF_KIND:SETUP_MASK
			row.GetColumn(ri++, out situationType);

			// 4. BUFF_TYPE
			row.GetColumn(ri++, out gatherType);

            // The owner column sits before the removed column, so the skip below keeps the later
            // indexes aligned.
            string sTemp, sTemp2, sTemp3;
            row.GetColumn(ri++, out sTemp3);
            if (contentsTypes.ContainsKey(sTemp3))
                owner = (int)contentsTypes[sTemp3];
            else
                owner = 0;

			// 5. (REMOVED) 
            ri++;

			// 6. BUFF_STAT_KIND
			row.GetColumn(ri++, out sTemp);

			// 7. BUFF_TYPE_UNIT 
			row.GetColumn(ri++, out sTemp2);

			// PERCENT takes priority; isBPValue is only set when the unit is not a percentage, so
			// the two flags never hold together.
			isPercentage = (sTemp2.Contains("PERCENT") ? true : false);
			isBPValue = (!isPercentage ? (sTemp2.Contains("BPVALUE") ? true : false) : false);
			// 6., 7. 차후에 Kind항목에서 특수한 능력치(util필드)가 있어 부분적인 수식을 필요로 할 수 있다.
			// ( GameDefineStat.cs 을 참조. 차후 this.unit.BuffStatKind >= BUFF_STAT_KIND.WHERE_TO_BEGIN_UTIL 이면
			//   NrBuffElemInfo 에서 BuffUnit 생성시점에 별도로 전용함수가 처리해야한다. ) => BuffEffect에서 처리 중인 것으로 추측

			// 6. 스탯 Kind 구조문자열테이블 변환
			statKinds.Clear();
			// Non-numeric, zero, negative and repeated kinds are dropped, e.g. "3:0:3:x:5" gives
			// [3, 5].
			if (string.IsNullOrEmpty(sTemp) == false)
			{
				string[] token = sTemp.Split(new char[] { ':' });
				for (int i = 0; i < token.Length; ++i)
				{
					int rslt;
					if (int.TryParse(token[i], out rslt) == false)
						continue;					
					if (rslt > 0 && statKinds.Contains(rslt) == false)
						statKinds.Add(rslt);		// 유효값이면, 추가한다 (중복, 0추가 검사 포함)
				}
			}
			// Guarantees at least one kind, so statKinds[0] is always readable.
			if (statKinds.Count <= 0)
				statKinds.Add(0);					// 능력치 속성 추가 실패시, [0:STAT_NONE]을 추가


			// 레벨별 버프 감도 수치 (32개).
			isRangedData = false;	// 일단 여기에서는 Value 데이터만 읽어들여서 미리 False로 세팅해둔다.
			// Always consumes 32 columns so statDefineId is read at a fixed index; empty cells are
			// skipped without adding a slot, so later levels shift down.
			for (int i = 0; i < 32; ++i)
			{
				row.GetColumn(ri++, out sTemp2);
				if (string.IsNullOrEmpty(sTemp2))
					continue;

				// 퍼센트 자리수 관리 (인베드 : 기입하지 않으면 1, percent는 100)	    => 수치 : 1, 퍼센트 수치 : 100
				int rangeSnap = (isPercentage ? 100 : 1);
				// An "@n" suffix overrides the snap, e.g. "10~20@1000" gives rangeSnap 1000.
				// Without it the snap is 100 for percentages, 1 otherwise.
				int idx = sTemp2.IndexOf('@');
				int iq = 0;
				if (idx >= 0 && int.TryParse(sTemp2.Substring(idx + 1), out iq) == true)
					rangeSnap = iq;

				// 감도 Range 처리	(ex: 10~100)
				double d1 = 0, d2 = 0;
				// The "@n" suffix only sets the snap; it is cut off before the values are read.
				string[] token = (idx >= 0 ? sTemp2.Substring(0, idx) : sTemp2).Split(new char[] { '~' });
				for (int k = 0; k < token.Length; ++k)
				{
					double dV;
					if (double.TryParse(token[k], out dV) == false)	// 틸드 이후 문자열 처리 방어코드
						continue;
											
					// A single value gives range 0; "10~100" gives quantity 10, range 90.
					if (k == 0)
						d1 = d2 = dV;
					else
						d2 = dV;

				}

				// 테이블에 기입된 실데이터,  Valid Range 데이터, 퍼센트 자리수 관리 변수 기록
				m_dataList.Add(new NrBuffElemInfo.LVDATA(d1, d2 - d1, rangeSnap));

				// valid Range 체크가 중요.
				isRangedData |= (token.Length > 1);	// Range값이 1개 이상의 데이터가 기입되어 있으면, True			
			}


			// (BPValue) UI표기용 StatDefine에 정의된 ID
			row.GetColumn(ri++, out statDefineId);

			// Built after all fields are parsed because it captures uid, types and kinds; one
			// property is shared by every unit this element makes.
			m_Property = new BuffProperty(this.uid, this.targetType, this.situationType, this.gatherType, this.statKinds);

		}

		#endregion

		//=================================================================================
		// Value/Prop/Watcher 조립에 필요한 것.
		//=================================================================================
		public BuffProperty buffProperty { get { return m_Property; } }

		//=================================================================================
		/// <summary>
		/// 이 테이블 하나로 여러개의 버프 스탯을 액션할 수 있는지 여부.
		/// => BuffParameter.Data.collectedValue 에 BuffUnit.Quantity 을 합산하는지 여부.
		/// true => 합산하지 않음, 여러개 기입됨, false => 합산함, Kind는 단일기입만 되어 있음
		/// </summary>
		public bool isMultiKind { get { return (statKinds.Count > 1); } }

		//=================================================================================
		/// <summary>
		/// 보유한 레벨데이터 수량을 반환. UI에 mini-point로 할당
		/// </summary>
		public int levelDataCount { get { return m_dataList.Count; } }

		//=================================================================================
		/// <summary>
		/// 획득한 레벨에 해당하는 데이터셋 레벨데이터.
		/// </summary>
		/// <param name="buffLevel">레벨</param>
		/// <param name="data">Out: 해당레벨 데이터</param>
		public bool GetLevelData(int buffLevel, out NrBuffElemInfo.LVDATA data)
		{
			// Levels are 1-based; level 1 maps to slot 0.
			--buffLevel;
			if (buffLevel < 0 || m_dataList.Count <= buffLevel)
			{
				data = new NrBuffElemInfo.LVDATA();
				return false;
			}

			data = m_dataList[buffLevel];
			return true;
		}

		public bool IsExistLevel(int buffLevel)
		{
			return (0 < buffLevel && buffLevel <= m_dataList.Count);
		}

		//=================================================================================
		/// <summary>
		/// 주어진 레벨로부터 수량 획득. ResultType.Fixed : applyValue (PCT, BPV, INB)
		/// </summary>
		/// <param name="buffLevel">주어진 레벨</param>
		/// <param name="convertPctToRate">[Option]isPercentage인 건에 대해, false(기본값)면 기입한값 그대로, true면 1/10000로 환산</param>
		public double MakeQuantity(int buffLevel, bool convertPctToRate = false)
		{
			// Out-of-range levels return 0 and do not throw.
			--buffLevel;
			if (buffLevel < 0 || m_dataList.Count <= buffLevel)
			{
				// 무결성 위배
				return 0;
			}

			// 퍼센트는, rate형식 처리시엔 소숫점으로 처리하도록 별도 환산. (예: 10000 = 1.0으로 처리)
			// 모든 BPValue도, 퍼센트 환산 형식으로 처리되어야 함. (예: 1000 = 10%을 뜻하므로, 퍼센트 환산 처리)
			// UI표시측(노드/팝업정보)에서는 환산하지 않은 값(convertPctToRate == false)
			return m_dataList[buffLevel].quantity * ((isPercentage && convertPctToRate) || isBPValue ? 0.0001 : 1);
		}

		//=================================================================================
		/// <summary>
		/// 주어진 레벨로부터 버프유닛 생성. 소팅에 의해 가변 결정되는 버프 등에서는 BuffUnit반환 버전을 사용할 것
		/// </summary>
		/// <param name="buffLevel">주어진 레벨</param>
		/// <param name="dest">Out: 결과</param>
		public void MakeBuffUnit(int buffLevel, out BuffUnit dest)
		{
			// Exactly one of the percent or flat values is non-zero, depending on isPercentage.
			double pctValue = 0;
			double rsltValue = 0;

			if (isPercentage)
				pctValue = MakeQuantity(buffLevel);
			else
				rsltValue = MakeQuantity(buffLevel);

			// 여러개의 KIND 기입시, 0번째 Kind를 반환한다 (KIND 개수 보정)
			int statKind = (statKinds.Count > 0 ? statKinds[0] : 0);

			dest = new BuffUnit(this.buffProperty, null, statKind, pctValue, rsltValue);
		}

		//=================================================================================
		/// <summary>
		/// 주어진 레벨로부터 버프유닛 여러개 생성. 소팅에 의해 가변 결정되므로 복수 BuffUnit반환 전용
		/// </summary>
		/// <param name="buffLevel">주어진 레벨</param>
		/// <param name="dest">Out/Common: 결과</param>
		public void MakeBuffUnits(int buffLevel, ref BuffRef.BUFFS dest)
		{
			// A null destination is ignored; otherwise its previous contents are cleared.
			if (dest == null)
				return;

			dest.Clear();
			double pctValue = 0;
			double rsltValue = 0;
			if (isPercentage)
				pctValue = MakeQuantity(buffLevel);
			else
				rsltValue = MakeQuantity(buffLevel);


			// kind기입량 만큼 돌려서, BuffUnit 반환
			for (int i = 0; i < statKinds.Count; ++i)
				dest.Add(new BuffUnit(this.buffProperty, null, statKinds[i], pctValue, rsltValue));
		}




		private void AddOwnerType(int ownertype)
		{
			if(AlreadyHaveOwnerType(ownertype) == false)
				OwnerTypeList.Add(ownertype);
		}
		private bool AlreadyHaveOwnerType(int ownertype)
		{
			bool isResult = false;
			for(int i = 0; i < OwnerTypeList.Count; i++)
			{
				if(OwnerTypeList[i] == ownertype)
				{
					isResult = true;
					break;
				}
			}
			return isResult;
		}

		//Get 최소 Quantity
		public double GetMinimumQuantity()
		{
			double a = 0;
			for( int i = 0; i < m_dataList.Count; ++i )
			{
				if( m_dataList[i].IsValid( isRangedData ) )
				{
					a = MakeQuantity( i + 1 );
					break;
				}
			}

			return a;
		}

        /// <summary>
        /// Upper bound of the level's range, e.g. "10~100" gives 100; the same scaling rules apply
        /// as in MakeQuantity.
        /// </summary>
        public double MakeQuantity_Max(int buffLevel, bool convertPctToRate = false)
        {
            --buffLevel;
            if (buffLevel < 0 || m_dataList.Count <= buffLevel)
            {
                // 무결성 위배
                return 0;
            }

            // 퍼센트는, rate형식 처리시엔 소숫점으로 처리하도록 별도 환산. (예: 10000 = 1.0으로 처리)
            // 모든 BPValue도, 퍼센트 환산 형식으로 처리되어야 함. (예: 1000 = 10%을 뜻하므로, 퍼센트 환산 처리)
            // UI표시측(노드/팝업정보)에서는 환산하지 않은 값(convertPctToRate == false)
            return (m_dataList[buffLevel].quantity + m_dataList[buffLevel].range) 
                    * ((isPercentage && convertPctToRate) || isBPValue ? 0.0001 : 1);
        }

        /// <summary>
        /// Returns 0 for an out-of-range level or for a level IsValid rejects.
        /// </summary>
        public double GetMinimumQuantityByLevel(int buffLevel)
        {
            double ret = 0;
            if (buffLevel > 0 && m_dataList.Count >= buffLevel)
            {
                if (m_dataList[buffLevel - 1].IsValid(isRangedData))
                {
                    ret = MakeQuantity(buffLevel);
                }
            }
            return ret;
        }


		//=================================================================================
		public struct LVDATA
		{
			public double quantity;
			public double range;
			public int rangeSnap;			// 퍼센트 자리수 관리, 퍼센트인 경우는 처리시점 환산용, 
											// UI표기는 환산못하므로, 레벨보정 % 등 퍼센트를 UI표기할때 쓰면 된다.

			public LVDATA(double q, double r, int g)
			{
				quantity = q;
				range = r;
				rangeSnap = g;
			}

			/// <summary>
			/// In ranged tables a zero base with a nonzero range still counts as valid.
			/// </summary>
			public bool IsValid(bool isRangeData)
			{
				if (isRangeData == true)
					return ((quantity != 0 || range != 0) ? true : false);	// isRange기입 테이블시에는, (값|range기입여부)로 판단
				else
					return (quantity != 0 ? true : false);					// isRange미기입 테이블시에는, (값기입여부)로 판단
			}
		};
	}
}
