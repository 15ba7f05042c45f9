using System;
using System.Collections.Generic;
using UnityEngine;

namespace PROTOCOL
{
		#region COMMON_STRUCT

namespace COMMON
{
	/// <summary>
	/// Five resource stock amounts kept as long. Clear returns all of them to zero.
	/// </summary>
	public class ASSET
	{		
		public long i64Bread = 0;
		public long i64Wood = 0;
		public long i64Iron = 0;
		public long i64Silver = 0;
		public long i64Gold = 0;

		public void Clear()
		{
			i64Bread = 0;
			i64Wood = 0;
			i64Iron = 0;
			i64Silver = 0;
			i64Gold = 0;
		}
	}

	/// <summary>
	/// Bread, wood, iron and silver each carry the same three settings: gold required, multiple and
	/// reward item kind. A field added for one resource has to be added to Clear as well.
	/// </summary>
	public class ASSET_SUPPORT_OPTION
	{
		public int i32UpdateCount = 0;
		public int i32Bread_Gold_Require_Amount = 0;
		public short i16Bread_Multiple = 0;
		public int i32Bread_RewardItemKind = 0;
		
		public int i32Wood_Gold_Require_Amount = 0;
		public short i16Wood_Multiple = 0;
		public int i32Wood_RewardItemKind = 0;
		
		public int i32Iron_Gold_Require_Amount = 0;
		public short i16Iron_Multiple = 0;
		public int i32Iron_RewardItemKind = 0;
		
		public int i32Silver_Gold_Require_Amount = 0;
		public short i16Silver_Multiple = 0;
		public int i32Silver_RewardItemKind = 0;

		public long i64InitTime = 0;

		public void Clear()
		{
			i32UpdateCount = 0;
			i32Bread_Gold_Require_Amount = 0;
			i16Bread_Multiple = 0;
			i32Bread_RewardItemKind = 0;
			
			i32Wood_Gold_Require_Amount = 0;
			i16Wood_Multiple = 0;
			i32Wood_RewardItemKind = 0;
			
			i32Iron_Gold_Require_Amount = 0;
			i16Iron_Multiple = 0;
			i32Iron_RewardItemKind = 0;
			
			i32Silver_Gold_Require_Amount = 0;
			i16Silver_Multiple = 0;
			i32Silver_RewardItemKind = 0;

			i64InitTime = 0;
		}
	}

	/// <summary>
	/// One territory on the world map. It is built from the TERRITORY message, or copied field by
	/// field from another instance through Set.
	/// </summary>
	public class TERRITORY_INFO
	{
		public long i64UID = 0;						// Field Unique #
		public long i64LogoutTime = 0;					// Last connect Time
		public short i16Pos_X = 0;					// World Position X
		public short i16Pos_Y = 0;					// World Position Y
		public short i16IsleLevel = 0;				// Isle Level
		public byte i8IsleStatus = 0;					// Isle Status
		public short i16ImageID = 0;					// Lord Image Index
		public int i32ServerID = 0;					// World ID
		public int i32CombinationCount = 0;			// duplicated user count
		public long MaintenanceLeftTime = 0;			// Maintenance Left Time (botton)

		/// <summary>
		/// Fixed 21-slot buffer that StringChar writes the decoded name into by ref.
		/// </summary>
		public char[] CharName = new char[21];

        public TERRITORY_INFO()
        {
            i64UID = 0;						// Field Unique #
            i64LogoutTime = 0;					// Last connect Time
            i16Pos_X = 0;					// World Position X
            i16Pos_Y = 0;					// World Position Y
            i16IsleLevel = 0;				// Isle Level
            i8IsleStatus = 0;					// Isle Status
            i16ImageID = 0;					// Lord Image Index
            i32ServerID = 0;					// World ID
            i32CombinationCount = 0;			// duplicated user count
            MaintenanceLeftTime = 0;			// Maintenance Left Time (botton)
        }
		/// <summary>
		/// Copies every field from the message, including the lord name, which the default
		/// constructor leaves as an empty buffer.
		/// </summary>
		public TERRITORY_INFO(PROTOCOL.FLATBUFFERS.TERRITORY info)
		{
			i64UID = info.UID;						// Field Unique #
			i64LogoutTime = info.LogoutTime;					// Last connect Time
			i16Pos_X = info.PosX;					// World Position X
			i16Pos_Y = info.PosY;					// World Position Y
			i16IsleLevel = info.IsleLevel;				// Isle Level
			// Narrowed to byte like the other status fields. The value survives only while it fits
			// in eight bits.
			i8IsleStatus = (byte)info.IsleStatus;					// Isle Status
			i16ImageID = info.ImageID;					// Lord Image Index
			i32ServerID = info.ServerID;					// World ID

			// The name arrives as bytes, is turned into a string by TKString.BytesString, and then
			// goes into the char buffer.
			TKString.StringChar(TKString.BytesString(info.GetIDBytes().Value), ref CharName);

			i32CombinationCount = info.CombinationCount;			// duplicated user count
			MaintenanceLeftTime = info.MaintenanceLeftTime;			// Maintenance Left Time (botton)
		}
		
		/// <summary>
		/// Clear resets only the numeric fields. CharName keeps the last name until a constructor
		/// or Set replaces it.
		/// </summary>
		public void Clear()			
		{
			i64UID = 0;						// Field Unique #
			i64LogoutTime = 0;					// Last connect Time
			i16Pos_X = 0;								// World Position X
			i16Pos_Y = 0;								// World Position Y
			i16IsleLevel = 0;							// Isle Level
			i8IsleStatus = 0;								// Isle Status
			i16ImageID = 0;								// Lord Image Index
			i32ServerID = 0;								// World ID
			i32CombinationCount = 0;						// duplicated user count
			MaintenanceLeftTime = 0;					// Maintenance Left Time (botton)
		}

		public void Set(TERRITORY_INFO info)
		{
			i64UID = info.i64UID;						// Field Unique #
			i64LogoutTime = info.i64LogoutTime;					// Last connect Time
			i16Pos_X = info.i16Pos_X;					// World Position X
			i16Pos_Y = info.i16Pos_Y;					// World Position Y
			i16IsleLevel = info.i16IsleLevel;				// Isle Level
			i8IsleStatus = info.i8IsleStatus;					// Isle Status
			i16ImageID = info.i16ImageID;					// Lord Image Index
			i32ServerID = info.i32ServerID;					// World ID
			CharName = (char[])info.CharName.Clone();
			i32CombinationCount = info.i32CombinationCount;			// duplicated user count
			MaintenanceLeftTime = info.MaintenanceLeftTime;			// Maintenance Left Time (botton)
		}
	}

	public class BUILD_INFO
	{

		public long i64IDX = 0;					// Build Unique #
		public short i16PosIndex = 0;			// Position Index
		public int i32BuildKind = 0;			// BuildKind
		public int i32Level = 0;				// Level
		public byte i8Status = 0;				// Field : - 맵 오브젝트 상태, Inner : - NONE(0), CREATE(1), COLLECT_ABLE(2), COLLECTING(3)
		public int i32CollectCnt = 0;			// 마을에서 건물로 생산물들을 이동하는 회수
		public long i64Production_StartTime = 0;	// 생산 시작 시각
		public long accelerate_start = 0;		// Acceleration start time
		public long accelerate_end = 0;		// Acceleration end time
		public int durability = 0;			// durability of structure
	}

			public class UNIT_INFO
			{
				public int i32UnitKind = 0;
				public int i32Cnt = 0;
			}

			public class BUFF_INFO
			{
				public long UID = 0;
				public int StatKind = 0;				//	KIND_OF_STAT
				public byte OwnerKind = 0;				//	BUFF_OWERKIND
				public long StartTime = 0;				//	Active 시켜준 시각 
				public long ExpirationTime = 0;		//	제거가 필요한 시간보다 이전값으로 설정됨 
			}

	/// <summary>
	/// One work order. The default constructor leaves every field at zero for filling by hand; the
	/// other copies a WORK message.
	/// </summary>
	public class WORK_INFO
	{
		public long IDX = 0;							// Unique
		public long UID = 0;							// 방주 ID
		public long TARGET_IDX = 0;					// 리소스 또는 건물 인덱스
		public long SHIP_ID = 0;						// 작업에 할당된 배
		public int KIND = 0;							// 리소스 또는 건물 종류
		public int COUNT = 0;							// 작업 수집 가능한 량
		public byte COMMANDTYPE = 0;					
		public long STARTTIME = 0;					// 작업 시작 시간
		public long COMPLETETIME = 0;					// 작업 완료 시간
		public long[] Value = new long[2]{0, 0};		// PLUNDER (Value[0] : i32DefenderHP, Value[1] : i32AtkPower)
		public byte ISSUPPORT = 0;					// 길드 서포트 여부 (0 : 서포트 안함, 1 : 서포트 함)

		public WORK_INFO()
		{
		}
		public WORK_INFO(PROTOCOL.FLATBUFFERS.WORK work_info)
		{
			IDX = work_info.IDX;							// Unique
			UID = work_info.UID;							// 방주 ID
			TARGET_IDX = work_info.TARGETIDX;					// 리소스 또는 건물 인덱스
			SHIP_ID = work_info.SHIPID;						// 작업에 할당된 배
			KIND = work_info.KIND;							// 리소스 또는 건물 종류
			COUNT = work_info.COUNT;							// 작업 수집 가능한 량
			// The cast keeps the low eight bits, so COMMANDTYPE holds the sent value only while it
			// fits in a byte.
			COMMANDTYPE = (byte)work_info.COMMANDTYPE;
			STARTTIME = work_info.STARTTIME;					// 작업 시작 시간
			COMPLETETIME = work_info.COMPLETETIME;					// 작업 완료 시간
			ISSUPPORT = (byte)work_info.ISSUPPORT;

			// Slot 0 and slot 1 keep the same plunder meaning as Value on WORK_REWARD_STANDBY, so
			// the two records can be read the same way.
			Value[0] = work_info.VALUE0;
			Value[1] = work_info.VALUE1;
		}
	}

	public class PLUNDER_EQUIP_INFO	
	{
		public byte Tier				= 0;
		public short CellX = 0;
		public short CellY = 0;

		// WORK_INFO
		public long WorkID = 0;						// Unique
		public long UserID = 0;					// 방주 ID
		public long BuildID = 0;					// 리소스 또는 건물 ID
		public long ShipID = 0;						// 작업에 할당된 배 ID
		public byte COMMANDTYPE = 0;					// WD::BUILD_COMMAND_TYPE
		public long STARTTIME = 0;					// 작업 시작 시간
		public long COMPLETETIME = 0;					// 작업 완료 시간
		public long VALUE0 = 0;						// PLUNDER_		: i32DefenderHP, 
		public long VALUE1 = 0;						// PLUNDER_		: i32AtkPower, 

		public char[] AttackerGuildNick	= new char[4];	
		public char[] DefenderGuildNick = new char[4];	
		public char[] AttackerUserName	= new char[21];		
		public char[] DefenderUserName	= new char[21];		

		public EQUIPMENT_INFO _EquipItem = new EQUIPMENT_INFO();

		/// <summary>
		/// Fills the record from one PLUNDER_EQUIP_INFO message. The names are decoded first, then
		/// the scalar work fields, then the equipment.
		/// </summary>
		public PLUNDER_EQUIP_INFO(PROTOCOL.FLATBUFFERS.PLUNDER_EQUIP_INFO plunder_equip_info)
		{
			// The length check keeps .Value from being read when the nickname is absent, since the
			// FlatBuffers byte accessor then returns a null ArraySegment. With no nickname the
			// buffer is filled from string.Empty instead.
			if (plunder_equip_info.AttackerGuildNicknameLength > 0)		TKString.StringChar(TKString.BytesString(plunder_equip_info.GetAttackerGuildNicknameBytes().Value),	ref AttackerGuildNick);
			else																				TKString.StringChar( string.Empty,																	ref AttackerGuildNick);
			
			if (plunder_equip_info.DefenderGuildNicknameLength > 0)	TKString.StringChar(TKString.BytesString(plunder_equip_info.GetDefenderGuildNicknameBytes().Value),	ref DefenderGuildNick);
			else																				TKString.StringChar( string.Empty,																	ref DefenderGuildNick);
			
																					TKString.StringChar(TKString.BytesString(plunder_equip_info.GetAttackerUserNameBytes().Value) , ref AttackerUserName );
																					TKString.StringChar(TKString.BytesString(plunder_equip_info.GetDefenderUserNameBytes().Value),	ref DefenderUserName);
																					

			Tier				= (byte)plunder_equip_info.Tier;
			CellX				= plunder_equip_info.CellX;
			CellY				= plunder_equip_info.CellY;
			WorkID				= plunder_equip_info.WorkID;
			UserID				= plunder_equip_info.UserID;
			BuildID				= plunder_equip_info.BuildID;
			ShipID				= plunder_equip_info.ShipID;
			COMMANDTYPE			= (byte)plunder_equip_info.COMMANDTYPE;		
			STARTTIME			= plunder_equip_info.STARTTIME;		
			COMPLETETIME		= plunder_equip_info.COMPLETETIME;	
			VALUE0				= plunder_equip_info.VALUE0;
			VALUE1				= plunder_equip_info.VALUE1;			

			// _EquipItem is created with the record, so the equipment is written into that
			// existing instance rather than a new one.
			_EquipItem.Set(plunder_equip_info.EquipItem);
		}
	}

	/// <summary>
	/// Holds a finished work whose reward is still waiting. It carries no start or complete time,
	/// unlike WORK_INFO.
	/// </summary>
	public class WORK_REWARD_STANDBY	
	{
		public long IDX = 0;							// Unique
		public long UID = 0;							// 방주 ID
		public long TARGET_IDX = 0;					// 리소스 또는 건물 인덱스
		public long SHIP_ID = 0;						// 작업에 할당된 배
		public int KIND = 0;							// 리소스 또는 건물 종류
		public int COUNT = 0;							// 작업 수집 가능한 량
		public byte COMMANDTYPE = 0;					

		public long[] Value = new long[2]{0, 0};		// PLUNDER (Value[0] : i32DefenderHP, Value[1] : i32AtkPower)

		public WORK_REWARD_STANDBY()
		{
		}
		public WORK_REWARD_STANDBY(PROTOCOL.FLATBUFFERS.WORK_REWARD_STANDBY work_reward_standby)
		{
			// UID is not carried by this message and stays 0. IDX and TARGET_IDX are taken from
			// WorkID and BuildID.
			IDX = work_reward_standby.WorkID;							// Unique
			TARGET_IDX = work_reward_standby.BuildID;					// 리소스 또는 건물 인덱스
			SHIP_ID = work_reward_standby.ShipID;						// 작업에 할당된 배
			KIND = work_reward_standby.WorkKind;							// 리소스 또는 건물 종류
			COUNT = work_reward_standby.WorkCount;							// 작업 수집 가능한 량
			COMMANDTYPE = (byte)work_reward_standby.WorkType;
			// The message's one-based Value1 and Value2 land in zero-based slots 0 and 1, so
			// Value1 is the defender HP and Value2 the attack power.
			Value[0] = work_reward_standby.Value1;
			Value[1] = work_reward_standby.Value2;
		}
	}

	public class FIELD_WORK_INFO
	{
		public long 	i64UID				= 0;
		public int 	i32StoryID			= 0;
		public long 	i64ShipGroupIDX		= 0;
		public byte 	i8CommandType 		= 0;
		public byte 	i8MoveType			= 0;
		public int 	i32Start_Cell_X		= 0;
		public int 	i32Start_Cell_Y		= 0;
		public int 	i32End_Cell_X		= 0;
		public int 	i32End_Cell_Y		= 0;
		public long StartTime			= 0;
		public long CompleteTime		= 0;
		/// <summary>
		/// Fixed at 10 entries. Code copying ship IDs in must stop at 10 or it throws
		/// IndexOutOfRangeException.
		/// </summary>
		public long[] i64ShipIDX	= new long[10];	// 배틀함대에 들어 있는 최대 숫자
		public long[] Value			= new long[4];
		/// <summary>
		/// Allocating the array gives 100 null slots. Each VECTOR2 must be constructed before its
		/// fXPos or fYPos is written, or the write throws NullReferenceException.
		/// </summary>
		public VECTOR2[] Paths = new VECTOR2[100];
	}

	public class VECTOR2
	{
		public float fXPos = 0;
		public float fYPos = 0;		
	}

	public class FIELD_GUILD_INFO
	{
		public long 	FieldObjectID				= 0;						// id
		public long GuildID						= 0;						// 길드 ID
		public short Cell_X						= 0;	
		public short Cell_Y						= 0;
		public int 	Kind						= 0;						// -; 일반결정, 자수정, 사파이어, 에메랄드, 다이아몬드
		public int 	Level						= 0;						// 강화레벨
		public int 	HP							= 0;						// 관문HP
		public byte 	Status						= 0;						// 	FIELD_GUILD_STATUS
		public long DisposTime					= 0;						// 다음 소멸 예정시간
		public short FlagID						= 0;						// 길드 깃발
		public char[] GuildNickName				= new char[4];		// 길드 닉네임
		public long[] Value = new long[5]{0, 0, 0, 0, 0} ;	
		/// <summary>
		/// Same as FIELD_WORK_INFO.Paths: 100 null slots, each needing its own VECTOR2 before use.
		/// </summary>
		public VECTOR2[] Paths = new VECTOR2[100];
	}

		

	public class ITEM_INFO
	{
		public int ItemKind = 0;
		public int ItemNum = 0;
	}

	public class TRADECITY_INFO
	{
		public int CityKind = 0;                  // City Kind
		public long PopulationNum = 0;                // Population
	}

	public class TRADEITEM_INFO
	{
		public int ItemKind = 0;		// Item Kind
		public long CurRemainAmount = 0;		// Resource Amount
		public long CurPricePerUnit = 0;		// Per Price
		public bool CurItemState = false;		// On/Off
	}

	public class TRADEITEM_PROFIT_INFO
	{
		public float	profit			= 0;
		public int 	cityKind		= 0;
		public int 	TradeItemKind	= 0;
		public int 	TradeItemCount	= 0;
		public long 	BuyPrice		= 0;
		public int 	toCityKind		= 0;
	}

	public class WAREHOUSE_TRADEITEM
	{
		public long TradeID = 0;
		public int TradeItemKind = 0;	// 거래 아이템 종류
		public long BuyPrice = 0;	// 구매 가격
		public int TradeItemCount = 0;	// 거래 아이템 개수
		public int BuyTradeCityKind = 0;	// 구매한 교역소 종류
		public long BuyTimeUTC = 0;	// 구매한 시간
	}

	public class SHIPGROUP_TRADEINFO
	{
		public long ShipGroupID = 0;// 교역품이 실려있는 배그룹
		public long TradeID = 0;	// 기존엔 IDX 번호였지만 이번에 인벤과 상인로봇이 쉐어하므로 별도로 만든다. 둘 다 고려해야함
		public int CommandType = 0;	// 명령(move, trade)
		public int TradeItemKind = 0;	// 거래 아이템 종류
		public 	int TradeItemCount = 0;	// 거래 아이템 개수
		public 	long m_i64BuyPrice = 0;	// 구매 가격
		public 	int m_i32CityKind = 0;	// 교역소 도시 종류
		public long m_i64TradeCityPricePerUnit = 0;	// m_i64BuyPrice(실제 계산된 가격이 더 낮다면 계산가격)
		public bool m_bAutoTrade = false;
	}

	public class SHIPGROUP_TRADEINFO_CLIENT
	{
		public long m_i64ShipGroupID = 0;	// 교역품이 실려있는 배그룹
		public long m_i64TradeID = 0;	// 기존엔 IDX 번호였지만 이번에 인벤과 상인로봇이 쉐어하므로 별도로 만든다. 둘 다 고려해야함
		public int m_i32CityKind = 0;	// 교역소 도시 종류
		public 	int m_i32TradeItemKind = 0;	// 거래 아이템 종류
		public 	int m_i32TradeItemCount = 0;	// 거래 아이템 개수
		public 	long m_i64BuyPricePerUnit = 0;	// 구매 가격
		public long m_i64TradeCityPricePerUnit = 0;	// m_i64BuyPrice(실제 계산된 가격이 더 낮다면 계산가격)
	}


	public class QUOTES_TRADECITY_INFO
	{
		public int CityKind = 0;                // City Kind
		public long DepartureTime = 0;            // Last City Departure Time
	}

	public class QUOTES_TRADEITEM_INFO
	{
		public int CityKind = 0;              // City Kind
		public int TradeItemKind = 0;            // Item Kind
		public long CurRemainAmount = 0;            // Current StockPile Amount
		public long CurPricePerUnit = 0;            // Current Price
	}

	/// <summary>
	/// Painting of one ship's sail: a pattern, a symbol and three colour indexes.
	/// </summary>
	public class SHIP_SAIL_PAINTING
	{
		public long i64ShipID;                   // 매핑된 배의 고유 ID 정보
		public uint ui8Pettern;                     // Painting 의 패턴 Index 정보
		public uint ui8Symbol;                      // Painting 심볼 정보
		public uint[] ui8Color = new uint[3];                // Pettern 을 구성하고 있는 Painting 색 정보

		public SHIP_SAIL_PAINTING ()
		{
		}

		public void Set(PROTOCOL.FLATBUFFERS.SHIP_SAIL_PAINTING_INFO i_info)
		{
			i64ShipID = i_info.ShipID;
			ui8Pettern = i_info.PatternIndex;
			ui8Symbol = i_info.SymbolIndex;
			// The bound 3 must match the length of ui8Color; changing one requires changing the
			// other.
			for(int i = 0; i < 3; ++i)
				ui8Color[i] = i_info.GetColorIndex(i);
		}

		/// <summary>
		/// Resets the ship ID, pattern, symbol and all three colours to zero.
		/// </summary>
		public void clear ()
		{
			i64ShipID = 0;
			ui8Pettern = 0;
			ui8Symbol = 0;
			for(int i = 0; i < 3; ++i)
				ui8Color[i] = 0;
		}
	}

	public class FIGUREHEAD_INFO
	{
		public long ShipID = 0;                 	// 매핑된 배의 고유 ID 정보
		public int Tier = 0;								// 피규어헤드 종류

		/// <summary>
		/// Both fields come straight from the message; Clear returns them to zero.
		/// </summary>
		public FIGUREHEAD_INFO (PROTOCOL.FLATBUFFERS.FIGUREHEAD_INFO i_info)
		{
			ShipID = i_info.ShipID;
			Tier = i_info.Tier;
		}

		public void Clear()
		{
			ShipID = 0;
			Tier = 0;
		}
	}

	public class SHIP_FREIGHT_INFO
	{
		public long shipID;
		public int freightType;
		public int freightKind;
		public int curLodage;
		public int maxLodage;
		public int totalcount = 0;
		public int deadcount = 0;
		public int injuredcount = 0;
		public int survivedcount = 0;

		public SHIP_FREIGHT_INFO()
		{
		}

		/// <summary>
		/// Only the cargo fields come from the message. totalcount, deadcount, injuredcount and
		/// survivedcount keep their current values.
		/// </summary>
		public void Set(PROTOCOL.FLATBUFFERS.SHIP_FREIGHT i_info)
		{
			shipID = i_info.ShipID;
			freightType = i_info.FreightType;
			freightKind = i_info.FreightKind;
			curLodage = i_info.CurLodage;
			maxLodage = i_info.MaxLodage;
		}
	}

	public class SHIP_INFO
	{
		public long shipUID;
		public int ShipKind;
		public int ShipDuarbility;
		public long ShipGroupID;
		public byte UpgradeMaxIncPoint;
		public string ShipName;
		public long EquipID;
		public long SkinEquipID;
		public int SkinEquipKind;
		public bool IsSink = false;			
		public List<SHIP_FREIGHT_INFO> FreightList = new List<SHIP_FREIGHT_INFO>();

		public SHIP_INFO()
		{
			
		}

		/// <summary>
		/// Set never touches FreightList, so freight entries survive repeated calls and have to be
		/// added or removed separately.
		/// </summary>
		public void Set(PROTOCOL.FLATBUFFERS.SHIP_BASE i_info)
		{
			shipUID = i_info.ShipID;
			ShipKind = i_info.ShipKind;
			ShipDuarbility= i_info.ShipDuarbility;
			ShipGroupID= i_info.ShipGroupID;
			// ShipName is written only when the message carries a non-empty name. Otherwise the
			// previous value stays, which is null for a fresh SHIP_INFO.
			if(i_info.ShipNameLength > 0)
				ShipName = TKString.BytesString(i_info.GetShipNameBytes().Value);
			EquipID = i_info.EquipID;
			SkinEquipID = i_info.SkinEquipID;
			SkinEquipKind = i_info.SkinEquipKind;
			UpgradeMaxIncPoint = i_info.UpgradeMaxIncPoint;		
			// Only the value 1 counts as sunk; 0 and every other value give false.
			IsSink = i_info.IsSink == 1 ? true : false;
		}
	}

	public class USER_LIMIT_COUNT
	{
		public int CountType = 0;				// 제한 타입
		public long RefreshTime = 0;			// 카운트 갱신된 시각,	
		public int CurCount = 0;				// 현재 횟수
		public int MaxCount = 0;				// 최대 횟수	
		public long InitTime = 0;				// 모든 횟수 최대로 초기화되는 시각	lord에 컬럼 추가
	
		public USER_LIMIT_COUNT()
		{

		}

		/// <summary>
		/// Copies all five limit fields, so an instance reflects only the latest message.
		/// </summary>
		public void Set(PROTOCOL.FLATBUFFERS.USER_LIMITCOUNT info)
		{
			CountType = info.CountType;
			RefreshTime = info.RefreshTime;
			CurCount = info.CurCount;
			MaxCount = info.MaxCount;
			InitTime = info.InitTime;
		}
	}

	public class SHIP_UPGRADEINFO
	{
		public long ShipUID;
		public int UpgradeKind;
		public int UpgradeLevel;
		
		public SHIP_UPGRADEINFO()
		{

		}

		public void Set(PROTOCOL.FLATBUFFERS.SHIP_UPGRADE i_info)
		{
			ShipUID = i_info.ShipID;
			UpgradeKind = i_info.UpgradeKind;
			UpgradeLevel = i_info.UpgradeLevel;
		}
	}

	public class DRAGON_UPGRADEINFO
	{
		public long DragonUID;
		public int UpgradeKind;
		public int UpgradeLevel;

		public DRAGON_UPGRADEINFO()
		{

		}

		public void Set(PROTOCOL.FLATBUFFERS.DRAGON_UPGRADE i_info)
		{
            DragonUID = i_info.DragonID;
			UpgradeKind = i_info.UpgradeKind;
			UpgradeLevel = i_info.UpgradeLevel;
		}
	}

	public class Dragon_Hatching
	{
		public long maleDragonID;
		public int maleDragonKind;
		public int eggKind;
		public int eggNum;
		public long hatchingTime;

		public Dragon_Hatching()
		{

		}

		public void Set(PROTOCOL.FLATBUFFERS.DRAGON_HATCHING i_info)
		{
			maleDragonID = i_info.MaleDragonID;
			maleDragonKind = i_info.MaleDragonKind;
			eggKind = i_info.EggKind;
			eggNum = i_info.EggNum;
			hatchingTime = i_info.HatchingTime;
		}
	}

	public class SKILL_INFO
	{
		public long UID;
		public int SkillKind;
		public short SkillLevel;
		public int SkillCategory;

		public SKILL_INFO()
		{

		}
		
		/// <summary>
		/// SkillCategory is not copied and keeps its current value.
		/// </summary>
		public void Set(PROTOCOL.FLATBUFFERS.COMMON_SKILL i_info)
		{
			UID = i_info.UID;
			SkillKind = i_info.SkillKind;
			SkillLevel = i_info.SkillLevel;
		}
	}

	public class LORD_INFO
	{
		public long UID;
		public short Level;
		public int Exp;
		public int Stamina;
		public short ImageID;
		public char[] Name = new char[21];
		public short[] SkillPoint = new short[6];

		public LORD_INFO(PROTOCOL.FLATBUFFERS.LORD_INFO lord_info)
		{
			UID = lord_info.UID;
			Level = lord_info.Level;
			Exp = lord_info.Exp;
			Stamina = lord_info.Stamina;
			ImageID = lord_info.ImageID;

			TKString.StringChar(TKString.BytesString(lord_info.GetNameBytes().Value) , ref Name );
			// The bound 6 must match the length of SkillPoint; a larger bound throws
			// IndexOutOfRangeException.
			for(int a = 0; a < 6; ++a)
				SkillPoint[a] = lord_info.GetSkillPoint(a);
		}
	}

	public class GAMBLE_DATA
	{
		public long DiceLastPlayTime =0;
		public long DiceLastFreeGetTime = 0;
		public short DiceFreeCount = 0;	
		public short DicePlayCount = 0;
		public short DiceGoldPlayCount_Bread = 0;
		public short DiceGoldPlayCount_Wood = 0;
		public short DiceGoldPlayCount_Iron = 0;
		public short DiceGoldPlayCount_Silver = 0;
		
		public long DartLastPlayTime = 0;
		public long DartLastFreeGetTime = 0;
		public short DartFreeCount = 0;	
		public short DartPlayCount = 0;
		public short DartGoldPlayCount = 0;
		public int[] DartAllot_ItemKind = new int[8];
		
		
		/// <summary>
		/// Copies from another GAMBLE_DATA rather than from a message. All scalars are copied, and
		/// the dart array is copied into an array of its own.
		/// </summary>
		public void Set(PROTOCOL.COMMON.GAMBLE_DATA gambleData)
		{
			DiceLastPlayTime= gambleData.DiceLastPlayTime;
			DiceLastFreeGetTime = gambleData.DiceLastFreeGetTime;
			DiceFreeCount = gambleData.DiceFreeCount;	
			DicePlayCount = gambleData.DicePlayCount;
			DiceGoldPlayCount_Bread = gambleData.DiceGoldPlayCount_Bread;
			DiceGoldPlayCount_Wood = gambleData.DiceGoldPlayCount_Wood;
			DiceGoldPlayCount_Iron = gambleData.DiceGoldPlayCount_Iron;
			DiceGoldPlayCount_Silver = gambleData.DiceGoldPlayCount_Silver;
		
			DartLastPlayTime = gambleData.DartLastPlayTime;
			DartLastFreeGetTime = gambleData.DartLastFreeGetTime;
			DartFreeCount = gambleData.DartFreeCount;	
			DartPlayCount = gambleData.DartPlayCount;
			DartGoldPlayCount = gambleData.DartGoldPlayCount;
            DartAllot_ItemKind = (int[])gambleData.DartAllot_ItemKind.Clone();
		}

		/// <summary>
		/// Init zeroes the play counters and timestamps but leaves DartAllot_ItemKind as it was.
		/// </summary>
		public void Init()
		{
			// UI Init
			DiceFreeCount = 0;
			DicePlayCount = 0;
			
			DiceGoldPlayCount_Bread = 0;
			DiceGoldPlayCount_Wood = 0;
			DiceGoldPlayCount_Iron = 0;
			DiceGoldPlayCount_Silver = 0;
			DartFreeCount = 0;
			DartPlayCount = 0;
			DartGoldPlayCount = 0;

			DiceLastFreeGetTime = 0;
			DartLastFreeGetTime = 0;
			
			DiceLastPlayTime = 0;
			DartLastPlayTime = 0;
		}
	}

	public class GUILD_RANKING_INFO
	{
		public long guildID;
		public short Rank;
	}

	public class GUILD_BUILD_INFO
	{
		public long FieldObjectID;
		public int Kind;
		public int Level;
		public int Durability;
		public short Progress;
		public short Cell_X;
		public short Cell_Y;
		public byte Status;
		public long StartTime;
		public long CompleteTime;
	}

	public class GUILD_WORK_INFO
	{
		public long WorkID; // Industria에서 작업의 TargetID에 해당
		public long GuildID; 
		public long UserID; // S->C에서만 사용
		public short LordImage; // S->C에서만 사용
		public byte WorkType; // Industria에서 작업의 WorkType에 해당
		public int WorkKind; // Industria에서 작업의 WorkKind에 해당
		public long StartTime; // Industria에서 작업의 StartTime에 해당
		public long CompleteTime; // Industria에서 작업의 CompleteTime에 해당
		public int SupportCount;
		public int MaxSupportCount;
		public char[] LordName = new char[21];  // S->C에서만 사용
	}

	public class GUILD_WORK
	{
		public long GuildID;			// 길드ID
		public byte CommandType;		// 	GUILD_WORK_TYPE
		public short CellX;			// 자원지CellX
		public short CellY;			// 자원지CellY
		public int Kind;				// 자원 또는 건물종류,. 샘인경우 pool_start_timePool 남은양(자원이없으니까)
		public int Level;				// 남은채집가능한 량(수확)	건물Level(건설), 샘인경우 pool_refill_time
		public long StartTime;			// 시작시간
		public long CompleteTime;		// 완료시간	복구인경우 시작시간은 온라인시간, HP제외한 모든 정보는 길드관문정보를 참조,  	1. 작업을 시작할때(있는정보)	2. 완료시점(있는정보)

		/// <summary>
		/// Copies every field. CommandType is narrowed to byte like the other command fields.
		/// </summary>
		public void Set(PROTOCOL.FLATBUFFERS.GUILD_WORK guildwork)
		{
			GuildID				= guildwork.GuildID;
			CommandType			= (byte)guildwork.CommandType;
			CellX					= guildwork.CellX;
			CellY					= guildwork.CellY;
			Kind					= guildwork.Kind;
			Level					= guildwork.Level;
			StartTime				= guildwork.StartTime;
			CompleteTime			= guildwork.CompleteTime;
		}
	}

	public class GUILDMEMBER_INFO
	{
		public long PersonID;					// UserUID
		public long GuildID;					// 길드ID
		public short Level;						// Lord의 레벨
		public byte Rank;						// 직책	Word의 STGD  참조
		public long LoginDate;					// 최종 로긴 일자
		public int FaceCharKind;				// Lord image
		public int HonorPoint;					// 명예점수
		public long BuildCoolTime;				// 건설 휴식시간
		public long BuildLastCoolTime;			// 건설 휴식 끝나는 시각
		public long SkillCoolTime;				// 스킬 휴식시간
		public long SkillLastCoolTime;			// 스킬 휴식 끝나는 시각
		public long BuffSkillCoolTime;			// 생산 스킬 휴식시간
		public long BuffSkillLastCoomTime;		// 생산 스킬 휴식 끝나는 시각
		public long Contribution;				// 길드 공헌도
		public long BattlePower;				// 군사력(LordLevel + ThroneLevel + 전체함대의 Equip) 	// 성을 버리지않는한 lord에 적용된 추가bouns는 적용할필요가없다.
		public long LastFundsReceiveTime;		// 마지막 길드자금 받은 시각
		public long LastFunds;					// 마지막 받은 길드자금

		public char[] CharName = new char[21];		// Lord의 이름


		public byte IsOnline;					// 현재 온라인 멤버의 여부	
		/// <summary>
		/// Starts at -1, so a member never passed through Set reads -1 rather than 0.
		/// </summary>
		public int LordTitle =-1;				// LordTitleKind

		/// <summary>
		/// HonorPoint is filled by neither overload of Set. It keeps whatever was last assigned to
		/// it directly.
		/// </summary>
		public void Set(PROTOCOL.FLATBUFFERS.GUILDMEMBER memberinfo)
		{
			PersonID					= memberinfo.PersonID;
			GuildID						= memberinfo.GuildID;
			Level						= memberinfo.Level;
			Rank						= memberinfo.Rank;
			LoginDate					= memberinfo.LoginDate;
			FaceCharKind				= memberinfo.FaceCharKind;
			BuildCoolTime				= memberinfo.BuildCoolTime;
			BuildLastCoolTime			= memberinfo.BuildLastCoolTime;
			SkillCoolTime				= memberinfo.SkillCoolTime;
			SkillLastCoolTime			= memberinfo.SkillLastCoolTime;
			BuffSkillCoolTime			= memberinfo.BuffSkillCoolTime;
			BuffSkillLastCoomTime		= memberinfo.BuffSkillLastCoolTime;
			Contribution				= memberinfo.Contribution;
			LastFundsReceiveTime		= memberinfo.LastFundsReceiveTime;
			LastFunds					= memberinfo.LastFunds;
			IsOnline					= memberinfo.IsOnline;
			BattlePower					= memberinfo.BattlePower;
			
			TKString.StringChar(TKString.BytesString(memberinfo.GetCharNameBytes().Value), ref CharName);	

			LordTitle					= memberinfo.LordTitle;
		}

		/// <summary>
		/// The parameter order differs from the field order: skill times come before charName, and
		/// the buff skill times and lordTitle come last. Positional calls must follow this
		/// signature, not the field list.
		/// </summary>
		public void Set(long personid, long guildid, short level ,byte rank, long loginData, int faceCharKind, long buildcooltime, long buildlastcooltime, long skillcooltime, long skilllastcooltime, string charName, long contribution, long lastfundsreceivetime ,long lastfunds ,byte isonline, long battlepower, long buffskillcooltime, long buffskilllastcooltime, int lordTitle)
		{
			PersonID					= personid;
			GuildID						= guildid;
			Level						= level;
			Rank						= rank;
			LoginDate					= loginData;
			FaceCharKind				= faceCharKind;
			BuildCoolTime				= buildcooltime;
			BuildLastCoolTime			= buildlastcooltime;
			SkillCoolTime				= skillcooltime;
			SkillLastCoolTime			= skilllastcooltime;
			Contribution				= contribution;
			// ToCharArray replaces the 21-slot buffer with an array exactly as long as charName,
			// so the name length follows the string from here on. A null charName throws here,
			// after the fields above are written and before the ones below.
			CharName					= charName.ToCharArray();
			LastFundsReceiveTime		= lastfundsreceivetime;
			LastFunds					= lastfunds;
			IsOnline					= isonline ;
			BattlePower					= battlepower;
			BuffSkillCoolTime			= buffskillcooltime;
			BuffSkillLastCoomTime		= buffskilllastcooltime;
			LordTitle					= lordTitle;
		}
	}

	public class GUILDMEMBER_APPLICANT_INFO
	{
		public long PersonID;					// UserUID
		public short Level;						// Lord의 레벨
		public long ApplicantDate;				// 이전처럼 가입신청날짜 보여주도록
		public int FaceCharKind;				// Lord image
		public byte IsOnline;					// 현재 온라인 멤버의 여부			
		public long BattlePower;				// 군사력(LordLevel + ThroneLevel + 전체함대의 Equip) 	// 성을 버리지않는한 lord에 적용된 추가bouns는 적용할필요가없다.
		public char[] CharName = new char[21];		// Lord의 이름
		public int _lordTitle =-1;

		/// <summary>
		/// Copies the applicant fields from the message. The name goes through the same
		/// bytes-to-string-to-buffer path as the member record.
		/// </summary>
		public void Set(PROTOCOL.FLATBUFFERS.GUILDMEMBER_APPLICANT info)
		{
			PersonID					= info.PersonID;
			Level						= info.Level;
			ApplicantDate				= info.ApplicantDate;
			FaceCharKind				= info.FaceCharKind;
			IsOnline					= (byte)info.IsOnline;
			BattlePower					= info.BattlePower;

			TKString.StringChar(TKString.BytesString(info.GetCharNameBytes().Value), ref CharName);	
			
			_lordTitle					= info.LordTitle;
		}

		public void Set(long personid, short level, long applicantData, int faceCharKind, string charName, byte online, long battlepower, int lordTitle)
		{
			PersonID					= personid;
			Level						= level;
            ApplicantDate				= applicantData;
			FaceCharKind				= faceCharKind;
			// As in the member overload, the 21-slot buffer is replaced by an array sized to
			// charName, and a null charName throws with only the first four fields updated.
			CharName					= charName.ToCharArray();
			IsOnline					= online;
			BattlePower					= battlepower;
			_lordTitle					= lordTitle;
		}
	}

	public class GUILD_LIST_INFO
	{
		public long GuildID;					// 길드ID
		public short Rank;						// 랭킹
		public int Point;						// 명예점수
		public short CurGuildNum;				// 현재 길드인원
		public short MaxGuildNum;				// 최대 길드인원
		public char[] GuildName = new char[21];		// 길드명
		public char[] MasterName = new char[21];			// 마스터명
		public byte isRecruit;					// TRUE : Recruiting , FALSE : Non-Recruiting
	}

	public class ABILITY_INFO
	{
		public int Kind;
		public int Level;
		public byte OwnerType;
		public long OwnerValue;

		public ABILITY_INFO()
		{}

		public ABILITY_INFO(int _kind, int _level, byte _ownerType, long _ownerValue)
		{
			Kind = _kind;
			Level = _level;
			OwnerType = _ownerType;
			OwnerValue = _ownerValue;
		}

		/// <summary>
		/// Copies all four fields from the message. Clear returns them to zero.
		/// </summary>
		public void Set(PROTOCOL.FLATBUFFERS.ABILITY ability)
		{	
			Kind = ability.Kind;
			Level = ability.Level;
			OwnerType = ability.OwnerType;
			OwnerValue = ability.OwnerValue;
		}

		public void Clear()
		{
			Kind = 0;
			Level = 0;
			OwnerType = 0;
			OwnerValue = 0;
		}
	}

	public class ABILITY_DISPLAY_INFO
	{
		public string Name = string.Empty;
		public string Description = string.Empty;
		public string Value = string.Empty;
	}
#endregion
}
}
