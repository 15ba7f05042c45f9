namespace Recycler
{
    /// <summary>
    /// Members carry implicit values from 0 to 8 in the order listed, so inserting a member shifts
    /// every later value and breaks any stored or transmitted integer.
    /// </summary>
    public enum KIND_FD_OBJ
    {
        FD_Isle,
        FD_Monster,
        FD_Resource,
        FD_Fleet,
        FD_Fotress,
        FD_Depot,
        FD_CanonTower,
        FD_Buoy,
        FD_Fence,
    }


	/// <summary>
	/// One id space shared by map, base, battle, character and effect objects. Each category sits
	/// in its own numeric block, bracketed by underscore-named begin and end markers, so a range
	/// test such as value &gt; _TSHIP_BEG_ &amp;&amp; value &lt; _TSHIP_END_ can classify an id.
	/// </summary>
	public enum KIND_OBJ : int
	{
		/// <summary>
		/// Implicitly 0, the default of an unset KIND_OBJ field.
		/// </summary>
		Empty,
		
		/// <summary>
		/// Values in this building block are given explicitly and are not in numeric order, so a
		/// new entry must take a value that no other member uses.
		/// </summary>
		T_Catle_01						= 1,
		
		TBuildingDistillery				= 2,
		TBuildingLumberMill				= 3,
		TBuildingIronMine				= 4,
		TBuildingSilverMine				= 5,
		
		TBuildingPub					= 6,
		TBuildingShipYard				= 7,
		T_Dock_01						= 8,
		TBuildingDepot					= 9,
		
		/// <summary>
		/// Values 11 and 12 are not used; 10 is assigned further down to T_Embassy_01.
		/// </summary>
		TBuildingWareHouse				= 13,
		TBuildingRepositorium			= 14,
		T_WatchTower_01					= 15,
		T_Rampart_01					= 16,
		T_Royalsociety_01				= 17,
		
		TBuildingGamblingHouse			= 20,
		
		TBuildingForge					= 22,
		TBuildingWorkshop				= 23,
		T_BoomHouse_01					= 24,
		
		
		T_SupplyTent_01					= 25,
		T_Munitionstore_01				= 26,
		
		T_MerchantBuild					= 27,
		T_HeroHall						= 28,
		
		/// <summary>
		/// Listed out of numeric order. The value 52 sits after 28 and before 18 and 19.
		/// </summary>
		T_SecondBaggage_01				= 52,
		/// <summary>
		/// 18 and 19 come between 17 and 20 by value even though they are listed here.
		/// </summary>
		TBuildingPOWCamp				= 18,
		TBuildingHospital				= 19,
		
		
		T_FBstatue_01					= 51,
		
		TDelegationShip_01				= 53,
		
		T_NoticeBoard_01				= 54,
		
		T_ShipWreck						= 55,
		
		/// <summary>
		/// Value 10 fills the gap between TBuildingDepot (9) and TBuildingWareHouse (13).
		/// </summary>
		T_Embassy_01					= 10,
		
		T_Marigold_01					= 56,

		T_Ship_build_01					= 57,
		T_Ship_build_02					= 58,
		T_Shipyard_People				= 59,

		T_GiftBox_01					= 60,
		T_GiftBox_02					= 61,
		T_GiftBox_03					= 62,

		T_Cave                          = 63,
		T_ShipLaunching_People			= 64,
		
		/// <summary>
		/// Values 66 to 70 are not used before T_DragonNest.
		/// </summary>
		R_Rampart_01					= 65,
		
		T_DragonNest					= 71,
		T_ChallengeGate_01				= 72,
		/// <summary>
		/// End marker for the building block. It is one past the highest building value, 72.
		/// </summary>
		_TBUILDING_END_                 = 73,
		
		/// <summary>
		/// Ship block marker. Real ship kinds run from 101 to 121, so the marker itself is not a
		/// ship.
		/// </summary>
		_TSHIP_BEG_						= 100,
		// (택틱스) 배 데이타
		TShipKind01						= 101,
		TShipKind02						= 102,
		TShipKind03						= 103,
		TShipKind04						= 104,
		TShipKind05						= 105,
		TShipKind06						= 106,
		TShipKind07                     = 107,
		TShipKind08                     = 108,
		TShipKind09                     = 109,
		TShipKind10                     = 110,	
		TShipKind11                     = 111,  
		TShipKind12                     = 112,
		TShipKind13                     = 113,
		TShipKind14                     = 114,
		TShipKind15                     = 115,

		/// <summary>
		/// Skin kinds share the ship block, so a range test between the ship markers matches both
		/// plain kinds (101 to 115) and skins (116 to 121).
		/// </summary>
		TShipSkinKind01                 = 116,     // 레드코트
		TShipSkinKind02                 = 117,     // 오스만을 꿈꾼 강철의 무녀들
		TShipSkinKind03                 = 118,     // 몽상에 빠진 순정해적단
		TShipSkinKind04                 = 119,	   // 군단장 브리제스의 성도(聖刀), 크리스마스
		TShipSkinKind05                 = 120,	   // 99의 밤, 온라인 10주년, 도쿄 30년, 연말 이벤트 
		TShipSkinKind06                 = 121,	   // 메종 드 하녀 3th Anniversary

		/// <summary>
		/// One past the last skin (121). A new skin kind needs this marker raised too, or range
		/// tests will leave it out.
		/// </summary>
		_TSHIP_END_ = 122,
		
		/// <summary>
		/// This block holds no members. Begin 200 and end 201 leave room for none between them.
		/// </summary>
		_TOBJECT_BEG_					= 200,
		
		_TOBJECT_END_					= 201,
		
		
		
		//----------------------------------------------------
		// 배틀 데이타
		
		Attacker_Pikeman				= 300,
		/// <summary>
		/// Battle units are numbered 300 to 308 with no begin or end marker, so there is no range
		/// test for this block.
		/// </summary>
		Defender_Pikeman				= 301,
		Attacker_Swordman				= 302,
		Defender_Swordman				= 303,
		Attacker_Musketeer				= 304,
		Defender_Musketeer				= 305,
		Musketeer_Rampart				= 306,
		R_Turret						= 307,
		Npc_Pikeman					    = 308,
		//-----------------------------------------------------
		
		T_Marigold					    = 500,				//마리골드 캐릭터
		
		/// <summary>
		/// The three troop and three hungry-troop stages are consecutive (501 to 503, 504 to 506).
		/// The stage number can be read as an offset from the first value.
		/// </summary>
		TroopsSoldier_1					= 501,				//부대원 1단계 캐릭터
		TroopsSoldier_2					= 502,				//부대원 2단계 캐릭터
		TroopsSoldier_3					= 503,				//부대원 3단계 캐릭터
		
		Troops_Hungry_1					= 504,				//배고플때 부대원 1단계 캐릭터
		Troops_Hungry_2					= 505,				//배고플때 부대원 2단계 캐릭터
		Troops_Hungry_3					= 506,				//배고플때 부대원 3단계 캐릭터
		
		T_BarrelPack_01				    = 507,				//배럴팩
		
		S_Officer					    = 508,				//보고있는 성주 캐릭터
		
        S_General_Horse                 = 509,              //말타고있는 성주 캐릭터
		
		S_Training_Pikeman				= 510,				//성곽 - 창병 수련
		S_Training_Swordman				= 511,				//성곽 - 검병 수련
		S_Training_Musketeer			= 512,				//성곽 - 총병 수련

        T_WeaponCradle_01               = 513,              //성곽 - 도끼
        T_WeaponCradle_02               = 514,              //성곽 - 방패
        T_WeaponCradle_03               = 515,              //성곽 - 낫
        T_WeaponCradle_04               = 516,              //성곽 - 곡괭이

        /// <summary>
        /// The move stages 517 to 519 follow the same consecutive pattern as the troop stages
        /// above.
        /// </summary>
        Soldier_Move01                  = 517,              //병사의 이동 1단계
        Soldier_Move02                  = 518,              //병사의 이동 2단계
        Soldier_Move03                  = 519,              //병사의 이동 3단계

        T_Asinus                        = 520,              //성곽 - 당나귀
        T_Asinus_Soldier                = 521,              //당나귀 수비대
        T_Cannon_Move                   = 522,              //대포 이동
        S_patient                       = 523,              //환자
        T_Prisoner_Move                 = 524,              //포로 이동

        Sailor01                        = 525,              //희망의 주인 뉴턴
        Sailor02                        = 526,              //검은 보석
        Sailor03                        = 527,              //일본의 검호
        Sailor04                        = 528,              //하데스
        Sailor05                        = 529,              //인어아가씨
        Sailor06                        = 530,              //콜드윈터
        Sailor07                        = 531,              //활약의 플랜
        Sailor08                        = 532,              //아틀란티카스
        Sailor09                        = 533,              //조정(槽町)
        Sailor10                        = 534,              //신세계로

        /// <summary>
        /// Last of the 500 block. Like the battle block, it has no end marker.
        /// </summary>
        T_Turret_Event				    = 535,				//터렛 - 아지트 이벤트용
        //-----------------------------------------------------

        _FRAID_MOB_BEGIN_				= 700,				//필드 화면 몬스터 타입 - 토벌전

		/// <summary>
		/// Raid monsters run from 701 to 706. _FRAID_MOB_END_ (707) is one past the last.
		/// </summary>
		F_Raid_Monster_01				= 701,				//필드 화면 몬스터 타입 - 토벌전
		F_Raid_Monster_02				= 702,				//필드 화면 몬스터 타입 - 토벌전
		F_Raid_Monster_03				= 703,				//필드 화면 몬스터 타입 - 토벌전
		F_Raid_Monster_04				= 704,				//필드 화면 몬스터 타입 - 토벌전
		F_Raid_Monster_05				= 705,				//필드 화면 몬스터 타입 - 토벌전
		F_Raid_Monster_06				= 706,				//필드 화면 몬스터 타입 - 토벌전

		_FRAID_MOB_END_					= 707,
		
		//-----------------------------------------------------
		

		//타격대 (캐릭터 이미지)

		_LORD_BEGIN_					= 900,

        /// <summary>
        /// Lord portraits run from 901 to 923. _LORD_END_ (924) must stay one past the highest Lord
        /// value.
        /// </summary>
        Lord_01                         = 901,              // 비숍 로이드 - 흑발남
        Lord_02                         = 902,              // 테오발트 - 흑발남
        Lord_03                         = 903,              // 아틸리아 - 갈색발녀
        Lord_04                         = 904,              // 마벨 - 흑발남
        Lord_05                         = 905,              // 시드니할머니 - 엑스트라부대원
        Lord_06                         = 906,              // 아델라이드 - 흑발녀
        Lord_07                         = 907,              // 클라우스 핸센 - 갈발남
        Lord_08                         = 908,              // 픽싱 골드리치 - 흑발남
        Lord_09                         = 909,              // 치코 부달 - 산타클로스
        Lord_10                         = 910,              // 히리차 비스마
        Lord_11                         = 911,              // 애벌레프맨 - 내츄럴 크리쳐
        Lord_12                         = 912,              // 통키 - 내츄럴 크리쳐
        Lord_13                         = 913,              // 로우리건
        Lord_14                         = 914,              // 뽀로로 - 내츄럴 크리쳐-마녀
        Lord_15                         = 915,              // 베르다
        Lord_16                         = 916,              // 사소한 실험 - 지아나 다빈치
        Lord_17                         = 917,              // 소심한 대공 - 나인(99의 밤 특별판)
        Lord_18                         = 918,              // 악동 마법사 - 드루
        Lord_19                         = 919,              // 순정 해적 - 콜롬보
        Lord_20                         = 920,              // 기폭 방지 - 라우라(S급육성컨텐츠)
        Lord_21                         = 921,             //스테파니 왕비 - 말에탄모습
        Lord_22                         = 922,             //엥겔 베버 - 넥타이
        Lord_23                         = 923,             //클라우스 핸센 SE - 갈발남

        _LORD_END_                      = 924,
		                                
		//-----------------------------------------------------
		
		_FISLE_BEGIN_					= 1000,				//필드 화면 Castle Lv 타입

		/// <summary>
		/// Castle level n maps to 1000 + n. For example, F_CastleLv_32 is 1032.
		/// </summary>
		F_CastleLv_01					= 1001,				//필드 화면 Castle Lv 타입
		F_CastleLv_02					= 1002,				//필드 화면 Castle Lv 타입
		F_CastleLv_03					= 1003,				//필드 화면 Castle Lv 타입
		F_CastleLv_04					= 1004,				//필드 화면 Castle Lv 타입
		F_CastleLv_05					= 1005,				//필드 화면 Castle Lv 타입
		F_CastleLv_06					= 1006,				//필드 화면 Castle Lv 타입
		F_CastleLv_07					= 1007,				//필드 화면 Castle Lv 타입
		F_CastleLv_08					= 1008,				//필드 화면 Castle Lv 타입
		F_CastleLv_09					= 1009,				//필드 화면 Castle Lv 타입
		F_CastleLv_10					= 1010,				//필드 화면 Castle Lv 타입
		F_CastleLv_11					= 1011,				//필드 화면 Castle Lv 타입
		F_CastleLv_12					= 1012,				//필드 화면 Castle Lv 타입
		F_CastleLv_13					= 1013,				//필드 화면 Castle Lv 타입
		F_CastleLv_14					= 1014,				//필드 화면 Castle Lv 타입
		F_CastleLv_15					= 1015,				//필드 화면 Castle Lv 타입
		F_CastleLv_16					= 1016,				//필드 화면 Castle Lv 타입
		F_CastleLv_17					= 1017,				//필드 화면 Castle Lv 타입
		F_CastleLv_18					= 1018,				//필드 화면 Castle Lv 타입
		F_CastleLv_19					= 1019,				//필드 화면 Castle Lv 타입
		F_CastleLv_20					= 1020,				//필드 화면 Castle Lv 타입
		F_CastleLv_21					= 1021,				//필드 화면 Castle Lv 타입
		F_CastleLv_22					= 1022,				//필드 화면 Castle Lv 타입
		F_CastleLv_23					= 1023,				//필드 화면 Castle Lv 타입
		F_CastleLv_24					= 1024,				//필드 화면 Castle Lv 타입
		F_CastleLv_25					= 1025,				//필드 화면 Castle Lv 타입
		F_CastleLv_26					= 1026,				//필드 화면 Castle Lv 타입
		F_CastleLv_27					= 1027,				//필드 화면 Castle Lv 타입
		F_CastleLv_28					= 1028,				//필드 화면 Castle Lv 타입
		F_CastleLv_29					= 1029,				//필드 화면 Castle Lv 타입
		F_CastleLv_30					= 1030,				//필드 화면 Castle Lv 타입
		F_CastleLv_31					= 1031,				//필드 화면 Castle Lv 타입
		F_CastleLv_32					= 1032,				//필드 화면 Castle Lv 타입

		/// <summary>
		/// No explicit value, so this takes 1033, one past F_CastleLv_32. Adding a level after 32
		/// moves this marker automatically.
		/// </summary>
		_FISLE_END_,

		//-----------------------------------------------------

		
		_FMOB_BEGIN_					= 1100,				//필드 화면 몬스터 타입

		/// <summary>
		/// F_Monster_01 to F_Monster_13 are 1101 to 1113.
		/// </summary>
		F_Monster_01					= 1101,				//필드 화면 몬스터 타입
		F_Monster_02					= 1102,				//필드 화면 몬스터 타입
		F_Monster_03					= 1103,				//필드 화면 몬스터 타입
		F_Monster_04					= 1104,				//필드 화면 몬스터 타입
		F_Monster_05					= 1105,				//필드 화면 몬스터 타입
		F_Monster_06					= 1106,				//필드 화면 몬스터 타입
		F_Monster_07					= 1107,				//필드 화면 몬스터 타입
		F_Monster_08					= 1108,				//필드 화면 몬스터 타입
		F_Monster_09					= 1109,				//필드 화면 몬스터 타입
		F_Monster_10					= 1110,				//필드 화면 몬스터 타입
		F_Monster_11					= 1111,				//필드 화면 몬스터 타입
		F_Monster_12					= 1112,				//필드 화면 몬스터 타입
		F_Monster_13					= 1113,				//필드 화면 몬스터 타입
        /// <summary>
        /// Jumps to 1152, so values 1114 to 1151 are unused but still fall inside the monster range
        /// test.
        /// </summary>
        E_Monster_52                    = 1152,             //필드 화면 몬스터 타입
		/// <summary>
		/// Implicitly 1153, one past E_Monster_52. A member added above it must be placed below
		/// 1153, or it will push the marker.
		/// </summary>
		_FMOB_END_,
		
		//-----------------------------------------------------
		
		
		_FRES_BEG_						= 1200,				//필드 화면 자원 타입
		
		/// <summary>
		/// Base resources run from 1201 to 1205. The whale variants follow at 1206 to 1209.
		/// </summary>
		F_Farm							= 1201,				//필드 화면 자원 타입
		F_Sawmill						= 1202,				//필드 화면 자원 타입
		F_Ironmine						= 1203,				//필드 화면 자원 타입
		F_Silvermine					= 1204,				//필드 화면 자원 타입
		F_Goldmine						= 1205,				//필드 화면 자원 타입





		F_FarmWhale_01					= 1206,				//필드 화면 자원 타입	// 고래
		F_SawmillWhale_01				= 1207,				//필드 화면 자원 타입	// 고래
		F_IronmineWhale_01				= 1208,				//필드 화면 자원 타입	// 고래
		F_SilvermineWhale_01			= 1209,				//필드 화면 자원 타입	// 고래




		/// <summary>
		/// Implicitly 1210, one past F_SilvermineWhale_01.
		/// </summary>
		_FRES_END_,
		//-----------------------------------------------------
		
		
		_FFIXTURE_BEG_					= 1300,				//필드 화면 부속물 타입
		
		/// <summary>
		/// Islands run from 1301 to 1308 and trading islands from 1309 to 1311.
		/// </summary>
		F_Island_01						= 1301,				//필드 화면 부속물 타입
		F_Island_02						= 1302,				//필드 화면 부속물 타입
		F_Island_03						= 1303,				//필드 화면 부속물 타입
		F_Island_04						= 1304,				//필드 화면 부속물 타입
		F_Island_05						= 1305,				//필드 화면 부속물 타입
		F_Island_06						= 1306,				//필드 화면 부속물 타입
		F_Island_07						= 1307,				//필드 화면 부속물 타입	//대형설화
		F_Island_08						= 1308,				//필드 화면 부속물 타입	//소형설화
		F_TradingIsland_01				= 1309,				//필드 화면 부속물 타입	//교역소
		F_TradingIsland_02				= 1310,				//필드 화면 부속물 타입	//교역소1
		F_TradingIsland_03				= 1311,				//필드 화면 부속물 타입	//신규 점령지 이미지
		/// <summary>
		/// Implicitly 1312, one past F_TradingIsland_03.
		/// </summary>
		_FFIXTURE_END_,
		
		//-----------------------------------------------------
		
		//-----GUILD----------------------------------------
		_FGUILD_BEG_					= 1400,				//필드 화면 길드 타입
		
		/// <summary>
		/// Guild objects are spaced in steps of ten (1401, 1411, 1421, 1431, 1441), leaving room
		/// for levels of each kind. Ramparts use levels 00 to 16, so they run from 1441 to 1457.
		/// </summary>
		F_Fotress_01					= 1401,
		
		F_Depot1						= 1411,
		
		F_CannonTower1					= 1421,
		F_Guildbuoy_01					= 1431,
		F_GuildRampart_00               = 1441,
		F_GuildRampart_01               = 1442,
		F_GuildRampart_02               = 1443,
		F_GuildRampart_03               = 1444,
		F_GuildRampart_04               = 1445,
		F_GuildRampart_05               = 1446,
		F_GuildRampart_06               = 1447,
		F_GuildRampart_07               = 1448,
		F_GuildRampart_08               = 1449,
		F_GuildRampart_09               = 1450,
		F_GuildRampart_10               = 1451,
		F_GuildRampart_11               = 1452,
		F_GuildRampart_12               = 1453,
		F_GuildRampart_13               = 1454,
		F_GuildRampart_14               = 1455,
		F_GuildRampart_15               = 1456,     //단단한 성벽 Lv 15
		F_GuildRampart_16               = 1457,     //단단한 성벽 Lv 16

		/// <summary>
		/// One past F_GuildRampart_16 (1457). Adding a rampart level means this marker must move
		/// up.
		/// </summary>
		_FGUILD_END                     = 1458,
		//-------------------------------------------------

		//-----FIELD ETC-----------------------------------
		_FETC_BEG_						= 1500,				//필드 화면 기타 타입
		
		/// <summary>
		/// The only member of this block. The end marker, 1502, sits directly after it.
		/// </summary>
		F_Cell_01						= 1501,
		
		
		_FETC_END                       = 1502,
		//-----------------------------------------------------
		
        _FNPC_BEG_                      = 1600,

        /// <summary>
        /// Only two members exist (1601, 1602). _FNPC_END_ is 1603.
        /// </summary>
        F_Castle_Seagull_01             = 1601,				//갈매기 성으로 돌아가기 총 3종
        F_Castle_Seagull_02             = 1602,

        _FNPC_END_                      = 1603,


		//-----------------------------------------------------
		
		
		
		
		
		_TDRAGON_BEG_					= 1700, 
		
		/// <summary>
		/// Dragon kinds n = 01 to 13 map to 1700 + n. The end marker is 1714.
		/// </summary>
		TDragonKind01					= 1701,
		TDragonKind02					= 1702,
		TDragonKind03					= 1703,
		TDragonKind04					= 1704,
		TDragonKind05					= 1705,
		TDragonKind06					= 1706,
		TDragonKind07					= 1707,
		TDragonKind08					= 1708,
		TDragonKind09					= 1709,
		TDragonKind10					= 1710,
		TDragonKind11					= 1711,
		TDragonKind12					= 1712,
		TDragonKind13					= 1713,
		
		_TDRAGON_END_				   = 1714,



        //=============================================
        //=============================================
        _F_DRAGON_BEG                   = 1800,

        /// <summary>
        /// Field battle dragons mirror the dragon kinds at an offset of 100. For example,
        /// TDragonKind05 (1705) pairs with F_BattleDragon_05 (1805).
        /// </summary>
        F_BattleDragon_01               = 1801,
        F_BattleDragon_02               = 1802,
        F_BattleDragon_03               = 1803,
        F_BattleDragon_04               = 1804,
        F_BattleDragon_05               = 1805,
        F_BattleDragon_06               = 1806,
        F_BattleDragon_07               = 1807,
        F_BattleDragon_08               = 1808,
        F_BattleDragon_09               = 1809,
        F_BattleDragon_10               = 1810,
        F_BattleDragon_11               = 1811,
        F_BattleDragon_12               = 1812,
        F_BattleDragon_13               = 1813,

		
		_F_DRAGON_END = 1814,
        //=============================================
		
		
		_E_SHIP_BEG						= 1850,
		
		/// <summary>
		/// The single enemy ship kind sits between 1850 and 1852.
		/// </summary>
		E_ShipKind_01					= 1851,
		
		_E_SHIP_END						= 1852,
		
		//=============================================
		//=============================================
		_F_SHIP_BEG						= 1900,
		
		/// <summary>
		/// Field battle ships mirror the ship kinds at an offset of 1800. For example, TShipKind01
		/// (101) pairs with F_BattleShip_01 (1901), and TShipSkinKind06 (121) pairs with
		/// F_BattleShip_Skin_06 (1921).
		/// </summary>
		F_BattleShip_01					= 1901,
		F_BattleShip_02					= 1902,
		F_BattleShip_03					= 1903,
		F_BattleShip_04					= 1904,
		F_BattleShip_05					= 1905,
		F_BattleShip_06					= 1906,
		F_BattleShip_07					= 1907,
		F_BattleShip_08					= 1908,
		F_BattleShip_09					= 1909,
		F_BattleShip_10					= 1910,
		F_BattleShip_11					= 1911,
		F_BattleShip_12					= 1912,
		F_BattleShip_13					= 1913,
		F_BattleShip_14					= 1914,
		F_BattleShip_15					= 1915,

        F_BattleShip_Skin_01            = 1916,     // 레드코트
        F_BattleShip_Skin_02            = 1917,     // 오스만을 꿈꾼 강철의 무녀들
        F_BattleShip_Skin_03            = 1918,     // 몽상에 빠진 순정해적단
        F_BattleShip_Skin_04            = 1919,     // 군단장 브리제스의 성도, 크리스마스
        F_BattleShip_Skin_05            = 1920,     // 초대한 기간
        F_BattleShip_Skin_06            = 1921,		//2017 더위를 피해 바다에 온 하녀들

		/// <summary>
		/// One past F_BattleShip_Skin_06 (1921). It must move together with _TSHIP_END_ to keep the
		/// offset pairing.
		/// </summary>
		_F_SHIP_END						= 1922,
		//=============================================
		
		
		
		
		// =============================================
		// =============================================
		// !!! 이팩트 객체 /////////////////////////////////////
		// =============================================
		// =============================================
		
		
		_FX_BATTLE_BEGIN_               = 2000,
		//////////////////////////////////////////////////////
		// 2012  이후 타입 //
        /////////////////////////////////////////////////////
        // 필드 공격
        FX_Field_CastleDamage           = 2001,


        // 전략맵2.0. 공해에서의 전투
        FX_F_BattleLine                 = 2002,     // 지옥으로 이끄는 선
        /// <summary>
        /// Still occupies 2003 and 2004, so these values cannot be reused while the members remain.
        /// </summary>
        FX_LineBattleMoveEnemy_Depreated = 2003,     // 적진격
        FX_LineBattleTarget_Depreated   = 2004,     // 공손의 게이지

        FX_Field_ShipCannon01           = 2005,     // 포격 01 - 전함
        FX_Field_ShipCannon02           = 2006,     // 포격 02 - 경순양함
        FX_Field_ShipCannon03           = 2007,     // 포격 03 - 뇌격함
        FX_Field_ShipCannon04			= 2008,      //포격 04  - 경순양함 보조병기(3번째 함선스킬후에 나옴, 현재 캡틴 타오-W 고래)
        FX_Field_ShipHit				= 2009,         // 함선 명중시
		FX_Field_ShipDie 				= 2010,			// 함선 침몰
        FX_Field_ShipEvade              = 2011,         // 함선 회피

		FX_Field_ShipCannon				= 2012,		// 함선 포격(함 종류 무관한 공통 발사 FX)
		FX_Field_ShipCannonball			= 2013,		// 함선 포탄(함 종류 무관한 공통 포탄 FX)
        FX_Field_ShipHit_Multi          = 2014,     // 함선 명중시 (멀티 오브젝트버전)
        FX_Field_ShipCannon_Multi       = 2015,     // 함선 명중시 (멀티 오브젝트버전)
		FX_Field_ShipCannonball_Multi   = 2016,		// 함선 포격(함 종류 무관한 공통 포탄 FX) (멀티 오브젝트버전)
		
		/// <summary>
		/// Jumps to 2060, leaving 2017 to 2059 unused inside the battle effect range.
		/// </summary>
		FX_Field_ShipMove				= 2060,	// 항해시 Wave에 대입되는 FX
		
		/// <summary>
		/// One past FX_Field_ShipMove (2060).
		/// </summary>
		_FX_BATTLE_END_                 = 2061,
		//===========================================================





		//=============================================
        //=============================================
		_FX_TERRITORY_BEGIN_            = 2100,
		
		/// <summary>
		/// Value 2105 is skipped. Values 2113 to 2119 are also skipped before the ship durability
		/// effects.
		/// </summary>
		FX_Territory_Building_Acceleration =2101,		// 감소타입의 카운터 가속을 지속중에 노출
        FX_Territory_Building_Action_Complete_End = 2102,    // 감속타입 액션 완료시 액션의 일시정지시에 노출
        FX_Territory_Building_Action_Complete_Loop = 2103,    // 감속타입 액션 완료시 액션의 일시정지시에 노출
		FX_Territory_BuildingConstruction =2104,		// 카운터타입의 건설 사이트의 초기노출 이펙트
		FX_Territory_Rain				 =2106,
		FX_Territory_Snow				 =2107,
		

		FX_Field_Cloud                  =2108,
		FX_Territory_BuildHammer        =2109,          // 해머 노출
		FX_Territory_Resources          =2110,          // 자원획득시 노출 -> Burst 키트의 동일 네이밍과는 관계없음
		FX_Territory_Injured_On         =2111,          // 함대가 돌아왔을 때 부상자 생김
		FX_Territory_Injured_Cure       =2112,          // 함대가 돌아왔을 때 부상자가 치료됨				
		FX_Territory_ShipDurability01            = 2120,          // 함대 체론 아지트 
		FX_Territory_ShipDurability02            = 2121,
		
		FX_Territory_BuildUnlock        =2122,          //건물 개방. 
		FX_Territory_GroundPlate_Open		=2123,		// 아지트의 공백 메꾸기용 이팩트
		
		FX_Territory_ShipAction        = 2124,          // 함대가 복귀시 노출되는 FX
        FX_Territory_FestivalPowder    = 2125,          // 경축 화약
		
		FX_Territory_Ship_Launching		= 2126,		//옥타비오 탈것 진수용

		FX_Territory_ShipMove           = 2127,          // 함선 아지트 Wave FX
		
		FX_Territory_Fire01				= 2128,		//함선 불꽃

		FX_Territory_SailorAct01        = 2129,     //퍼레이드 배의 무녀들이 불었던 나팔
		FX_Territory_SailorAct02        = 2130,     //배에서 움직이면서 불었던 플룻
		FX_Territory_SailorAct03        = 2131,     //망원경에서 들어오는 불빛
		
		FX_Territory_GuideRing                  =2132,      //아지트 건물 선택링
        FX_Territory_AttackUp                   =2133,      // 공격력 상승 FX
		FX_Territory_CannonFire					=2134,		//대포 발사시 불
		FX_Territory_Cannonball					=2135,		//포탄
		FX_Territory_ShipHit					=2136,		//배 타격
		FX_Territory_ShipDie					=2137,		//배 사망
		FX_Territory_BarrelPack_Get				=2138,		//배럴팩 획득했을때 이팩트
		FX_Territory_Target						=2139,		//지시 마크 이팩트
		FX_Territory_ShipMove02					=2140,		//이동중인 배에 붙이던 WAVE

        FX_Territory_LordLanding                =2141,      // 성주 상륙
        FX_Territory_LordSwim               =2142,
        FX_Territory_LordSwimIdle           =2143,
        FX_Territory_LordSwimJump           =2144,

        FX_Territory_UpgradeMark            =2145,      // 건물 업그레이드 준비
        FX_Territory_BuildSleep             =2146,      // 건물 동면시 FX

        FX_Territory_ShipMove03             =2147,		// 전략맵 이펙트 2.0 - 아지트가 해상에 배치될때 하부에 붙임
        FX_Territory_LoseFire	            =2148,		// 함선이 파괴된 흔적입니다.

        FX_Territory_DragonAction           = 2149, 		// 드래곤 착함
        FX_Territory_Dragon_Launching		= 2150,		//드래곤 탈것 진수용
        FX_Territory_DragonMove             = 2151,		// 드래곤 이동

		FX_Territory_ShipFigurehead_07         		= 2152,          // 함대 선두상(07) 전략맵에서 처리되는 FX
		FX_Territory_ShipFigurehead_08         		= 2153,          // 함대 선두상(08) 전략맵에서 처리되는 FX
        FX_Territory_ShipShield                 	= 2154,			 // 함대 보호막. 함대 정면에 노출되는 것이 아닌 후방에 노출됩니다.
        FX_Territory_Ship_Sink                  	= 2155,              //함선 침몰

        /// <summary>
        /// One past FX_Territory_Ship_Sink (2155).
        /// </summary>
        _FX_TERRITORY_END_              = 2156,
		




		_FX_FIELD_BEGIN_                = 2200,
		
		FX_Field_Protective             =2201,
		FX_Field_Assault_Casting        =2202,
		FX_Field_Spray                  =2203,
		FX_Field_Assault_Warp           =2204,
		FX_Field_Twist                  =2205,
		FX_Field_Assault_Loop           =2206,
		FX_Field_Spray_Bottom           =2207,
		/// <summary>
		/// Stays in the enum to hold its value, 2208.
		/// </summary>
		FX_DM_Damage_Splash_Deprecated  =2208,          // 데미지 결과  Splash 텍스트 - 더이상 쓰지 않는다.
		
		
		FX_Field_BuildingConstruction   = 2209,
		FX_Field_BuildHammer            = 2210,
		FX_Field_Build_Complete         = 2211,
		FX_Field_CastleHit              = 2212,			//몬스터로부터 공격 당함
		FX_Field_CastleBurst            = 2213,			//몬스터에 의한 성주성 부서짐

        /// <summary>
        /// Values 2214 to 2219 are unused.
        /// </summary>
        FX_Field_ShipDurability01       = 2220,
        FX_Field_ShipDurability02       = 2221,
        FX_Field_MonsterPower           = 2222,
		FX_Field_MonsterDie             = 2223,
        FX_Field_Region                 = 2224,         // 몬스터 지역. 
        FX_Field_Explosion              = 2225,

        FX_Field_CannonTower_Attack     = 2226,
        FX_Field_Island                 = 2227,
        FX_Field_Assault_Casting_Bottom    =2228,		// 함대 이동중에 바닷 바닥에 붙던 FX. 레일건에서 처ㅇ음 사용한 것 같은데...

        FX_Field_Fireworks              =2229,
        FX_Field_MonsterDie_ZHO         =2230,
        FX_Field_BuffUse                =2231,          // 버프 사용 이펙트. 플래그에 사용하던 FX_Territory_Flag01_loop에서 출발했던 것

        FX_Field_Protective_System      = 2232,
		
		FX_Field_ShipFigurehead_07         		= 2233,          // 함대 선두상(07) 전략맵에서 처리되는 FX
		FX_Field_ShipFigurehead_08         		= 2234,          // 함대 선두상(08) 전략맵에서 처리되는 FX
		
        FX_Field_Deco01             = 2235,
        /// <summary>
        /// One past FX_Field_Deco01 (2235).
        /// </summary>
        _FX_FIELD_END_              = 2236,





		_FX_UI_BEGIN_                   = 2300,
		/// <summary>
		/// UI effects run from 2301 to 2386 without gaps.
		/// </summary>
		FX_UI_Button_SpeededUp          = 2301,		//건설이나 이동중 가속 버튼 누르면 들어가는 이팩트
		FX_UI_Item_Use                  = 2302,
		FX_UI_UnitOrganization_Select   = 2303,		  // NGUIDragSlot 클래스 초기화 (아래 FX_UI_AcquireDirect 와 2개의 구현체가 다른지는 잘 모르겠다)
		FX_UI_TreasureAquire_In         = 2304,		  // 트레져 획득 이펙트
		FX_UI_TreasureAquire_Out        = 2305,
		FX_UI_MonsterAttack_Button      = 2306,
		FX_UI_Button_Worker             = 2307,          // 노동자를 가질경우 
        FX_UI_Button_WorkerCash         = 2308,
        FX_UI_RoyalSociety_Activate     = 2309,          // 왕립학회 가동될때.
		
        FX_UI_Item_Acquisition          = 2310,          // (전략맵에선 사용 않으나)전략맵 월드의 아이템 획득 연출
        FX_UI_UnlockBuilding            = 2311,          // 건물(건설 완료된) 해금시. FX_UI_HeroMainPage_get 와 2개의 구현체가 다른지 잘 모르겠다.
		FX_UI_Attack_Alarm              = 2312,          // 공격을 받아 공격대기모드 FX
        FX_UI_AcquireDirect             = 2313,             // 노동자 획득 연출

        FX_UI_FireWork                  = 2314,             // 월드컵에서 파티클로 사용된 적이 있다.
        FX_UI_Shine                     = 2315,             // 배경에서 노는 애

        FX_UI_UneForge                  = 2316,              // 대장간 강화 이펙트
        FX_UI_Strengthen_Button         = 2317,             // 강화 버튼
        FX_UI_Result_Win                = 2318,
        FX_UI_Result_Lose               = 2319,
        FX_UI_Crack                     = 2320,
        FX_UI_SLOTSHINE                 = 2321,
        FX_UI_AttackPower               = 2322,
        FX_UI_Resource_Gold             = 2323,
        FX_UI_BuildUnlock               = 2324,          // 건물해금시 노출되는 것 같음
        FX_Direct_LordLevelUp           = 2325,
        FX_UI_RewardBox_Loop            = 2326,
        FX_UI_RewardBox_Open            = 2327,
        FX_UI_RewardItem                = 2328,
        FX_UI_RewardItem01              = 2329,
        FX_UI_RewardItem02              = 2330,
        FX_UI_TopRound                  = 2331,
        FX_UI_Button_WorkerActive       =2332,				//UI버튼 가동중
		
		FX_UI_ButtonTouch               = 2333,             // UI 버튼을 클릭했을때 노출
        
        FX_UI_SkillStudy                = 2334,
        FX_UI_Equipment_Mounting        = 2335,
        /////////////////////////////////////////////////////////
        // 노동자
        FX_UI_ShineFlow                 = 2336,
        FX_UI_FestivalPowder            = 2337,          // 경축 화약
        FX_UI_Card_Deck_FX              = 2338,          // 카드 생성될때 항상 하단에 붙어있던 FX
        FX_UI_Obtention_Box             = 2339,          // 히어로 서클에서 모듈 얻는 팝업. 한번 만들어지면 재활용하여 사용한다.
        FX_UI_Highlight                 = 2340,          // 선택부분 하이라이트
        FX_UI_CastleLevelUp             = 2341,          // 영지 퀘스트의 마지막 라운드에서만 쓰이는 FX. FX_UI_HeroMainPage_get 와 2개의 구현체가 다른지 잘 모르겠다. 
        FX_UI_ButtonAppear              = 2342,          // 버튼이 밝은 빛을 내뿜는 FX
        FX_UI_GoldBox                   = 2343,          // 보물 상자 획득의 경우만 사용되는 FX
        FX_UI_Twinkle                   = 2344,          // 반짝이
        FX_UI_Statusboard               = 2345,          // 보드의 주변배경. 주변으로 쭈악... ㅇㅇ 업적보드에 주로 사용중
        FX_UI_LordSkillUnlock           = 2346,          // 성주 스킬 창에서 나타나는 스킬 잠금 해제
        FX_UI_LordSkillSpecial          = 2347,          // 스페셜 성주 설명창 뜰 때 
        FX_UI_Forge                     = 2348,          //대장간에서 포지 눌렀을 때 효과.
        FX_UI_BreakChain                = 2349,          // 봉인해제 체인이 튀어나옴. 장비업 보드에서 발사용으로 사용 중
        FX_UI_GuideRing                 = 2350,          // 견출 페이지에 사용대상과 연결해주던...
        FX_UI_GiftBox01                 = 2351,          // 월드컵에서 사용
        FX_UI_GiftBox02                 = 2352,          // 상자 종류에 따라서 연출이 다르다. FX_UI_GiftBox01 과 공유-공용가능-K
        FX_UI_GiftBox_Open              = 2353,          // 상자 여는 모션 (고유이펙트)
        FX_UI_SpotGuide                 = 2354,          // 스포트 정보 제공 및 가이드
        FX_UI_ChatAlarm                 = 2355,          // 채팅 메시지가 도착했을 때 출력됨
        FX_UI_Twinkle02                 = 2356,          // 반짝이 2
        FX_UI_ObtentionSmall_Box        = 2357,
        FX_UI_BattleArrow               = 2358,          // 공격이나 방어 확률
        FX_UI_SkillActive               = 2359,          // 발사와 동시에 출력된다.
        FX_UI_CityWinner                = 2360,          // 영주 지구전에서 승리했을 경우 보상어. 핵심 몬스터를 처치했을 때도 출력된다.
        FX_UI_Candle                    = 2361,
        FX_UI_OpenPackage               = 2362,
        FX_UI_GetItemPackage            = 2363,
        FX_UI_IconSlot                  = 2364,
        FX_UI_Torch                     = 2365,             // 횃불
        FX_UI_FirstKill                 = 2366,             // 선공 출력 
        FX_UI_FingerGuide               = 2367,             // 손가락 가이드
        FX_UI_Button_WorkerTime         = 2368,              // 관리자를 가졌으나 시간이 남아있을 경우
        FX_UI_Support_Button            = 2369,              // 원정대 이동 버튼
        FX_UI_Support_Slider            = 2370,             // 원정대 이동 슬라이더
        FX_UI_Support_Item              = 2371,             // 원정대 탑승 아이템

        FX_UI_DailyReward_Purple        = 2372,             // 선물상자 하플라(퍼플)
        FX_UI_DailyReward_Gold          = 2373,             // 선물 상자 하플라(골드)
        FX_UI_IconSlotEdge              = 2374,             // 슬롯 모서리

        FX_UI_VIPLevelUp                = 2375,              // VIP 레벨 업 인스턴트
        FX_UI_ButtenBox                 = 2376,
        FX_UI_Twinkle03                 = 2377,              // 반짝이 3
        FX_UI_WorksFire                 = 2378,              // 노동자 작업불
        FX_UI_Equipment_Pillage         = 2379,             // 노획 장비표시

        FX_UI_Equipment_Result          = 2380,              // 장비변경 결과 이펙트(메달)
        FX_UI_DisassembleResult         = 2381,              // 분해 이펙트
        FX_UI_Equipment_Grade8          = 2382,              // 장비 등급 8 이펙트
        FX_UI_SlotResouce               = 2383,             // 숙련도 리소스 사용 이펙트
        FX_UI_MasterLevelUp             = 2384,             // 숙련도 업 이펙트

        FX_UI_LordTreeTab               = 2385,              // 성주 스킬 하단 비틀어진 글용

        //! Package UI BG
        FX_UI_Package                   = 2386,

		/// <summary>
		/// Implicitly 2387, one past FX_UI_Package.
		/// </summary>
		_FX_UI_END_,
		
		
		/// <summary>
		/// Non-effect UI objects occupy 2401 to 2403.
		/// </summary>
		_UI_BEGIN_						  = 2400,
		UI_N3DWorkInfoDlg                 = 2401,
		UI_CatleInfoDlg	                  = 2402,		// 메인-성주 터치시, 팝업되는 성정보 화면
        LordToolTipDlg                    =2403,
		/// <summary>
		/// Implicitly 2404, one past LordToolTipDlg.
		/// </summary>
		_UI_END,
		
        //=======================================================================
        // FIELD
        //=======================================================================
        _FX_FIELD_RAIDMONDIE_BEGIN_     = 2800,

        /// <summary>
        /// Raid monster death effects, 2801 and 2802.
        /// </summary>
        FX_Field_MonsterDie_Raid_01     = 2801,
        FX_Field_MonsterDie_Raid_02     = 2802,

        /// <summary>
        /// Implicitly 2803. The hero effects below start right after it at 2804, so a new raid
        /// death effect would collide with FX_UI_HeroMainPage_ready.
        /// </summary>
        _FX_FIELD_RAIDMONDIE_END_,




        //=======================================================================
        // 영지 퀘스트 영웅
        //=======================================================================
        FX_UI_HeroMainPage_ready = 2804,
        /// <summary>
        /// The hero effects run from 2804 to 2818. They have no begin or end marker, so no range
        /// test covers them.
        /// </summary>
        FX_UI_HeroMainPage_get = 2805,
        FX_UI_hero_cristal_ready = 2806,
        FX_UI_hero_cristal_ing = 2807,
        FX_UI_hero_emblem_ready01 = 2808,
        FX_UI_hero_emblem_ready02 = 2809,
        FX_UI_hero_emblem_ready03 = 2810,
        FX_UI_hero_emblem_ing01 = 2811,
        FX_UI_hero_emblem_ing02 = 2812,
        FX_UI_hero_emblem_ing03 = 2813,
        FX_UI_Hero_Label_Contents = 2814,
        FX_UI_Hero_Label_Contents_skill = 2815,
        FX_UI_MysticBox = 2816,
        FX_UI_hero_book_disappear = 2817,
        FX_UI_Hero_item_on = 2818,



        //-----------------------------------------------------

    }


	/// <summary>
	/// Implicit values from 0 to 3.
	/// </summary>
	public enum KIND_TD_OBJ
	{
		TD_Building,
		TD_Ship,
		TD_Dragon,
        TD_ShipSelector,
	}



    //트리그먼트 부
    public enum RecycleType{
		/// <summary>
		/// Implicit values from 0 (Empty) to 5 (UI). They follow the order listed.
		/// </summary>
		Empty,

		Object,
		Effect,

		T_Dummy,
		F_Dummy,

		UI,
	}
}
