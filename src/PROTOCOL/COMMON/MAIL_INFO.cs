/*
 * Plain data holders for in-game mail. They cover a shared base of id, send time and read flag,
 * detail types for battle, hunting, raid and gathering reports, title summaries, and guild notes.
 * Only MAIL_GUILD_OBJECT and MAILCONTENTS_GUILD_CANNON build themselves from FlatBuffers messages,
 * and both hand the send time to the MAIL_GUILD_NOTE_BASE constructor. BATTLE_RESULT_INFO
 * describes one side of a fight and is embedded in the battle and raid reports. List and array
 * fields are allocated at construction, so they are not null on a new object, though array
 * elements start at their defaults.
 */
using System.Collections.Generic;
using NrInterface;

namespace PROTOCOL.COMMON
{
	// 메일 상세내용 공통 정보
	public class MAIL_BASE_INFO
	{
		public long MailID;
		public long SendTime;
		public bool IsRead;
	}

	#region -------------------< 전투 보고서 >--------------------

	/// <summary>
	/// One side of a fight: MAIL_BATTLE_INFO carries one for the attacker and one for the defender,
	/// and MAIL_RAID_BATTLE_INFO carries the attacking side.
	/// </summary>
	public class BATTLE_RESULT_INFO
	{
		// 승패 여부
		public bool IsWin;

		// 약탈 자원
		public long Bread;
		public long Wood;
		public long Iron;
		public long Silver;

		// 출격장수명
		public string GuildName;
		public string LordName;
		public int LordLevel;

		// 좌표
		public int CellX;
		public int CellY;

		// 적함격침	
		public int KillShipCnt;

		// 적병처치
		public int KillSoldierCnt;

		// 아군파괴
		public int DeadShipCnt;

		// 아군치명
		public int DeadSoldierCnt;

		// 아군중상
		public int InjuriedCnt;

		// 아군생존
		public int AliveCnt;

		// 공격력
		public long AttackPower;

		// 전투력
		public long BattlePower;

		// 선수
		public long ShipCount;

		// 병력수
		public long ArmyCount;

		// 요격포 수
		public long Lampart_Cannon_Count;

		// 선수화력
		public long Lampart_Cannon_Power_Ship;

		// 병력화력
		public long Lampart_Cannon_Power_Army;

		// 방파제
		public long Lampart_Durability;

		// 출격선수번호
		public List<SHIP_INFO> ShipInfo = new List<SHIP_INFO>();

		// 유닛별 보유버프
		public List<int> Buffs = new List<int>();

		// 함대 지원 연맹원 선수 수
		public List<SHIP_INFO> FleetSupportGroup = new List<SHIP_INFO>();

		// 집결 출격 연맹원 선수 수
		public List<SHIP_INFO> RallyAttackerGroup = new List<SHIP_INFO>();
	}

	/// <summary>
	/// IsWin and the kill and loss counts here are separate fields from those inside each
	/// BATTLE_RESULT_INFO, so filling one set does not fill the other.
	/// </summary>
	public class MAIL_BATTLE_INFO : MAIL_BASE_INFO
	{
		public DEFINE.GameDefine.eBATTLE_TYPE BattleType;
		public long BattleID;

		// 공통정보
		public bool IsWin;
		public int KillShipCnt;
		public int KillSoldierCnt;
		public int DeadShipCnt;
		public int DeadSoldierCnt;
		public int InjuriedCnt;
		public int AliveCnt;

		// 출격 유닛 정보
		public BATTLE_RESULT_INFO battleInfo_Att = new BATTLE_RESULT_INFO();

		// 수비 유닛 정보
		public BATTLE_RESULT_INFO battleInfo_Def = new BATTLE_RESULT_INFO();
		/// <summary>
		/// The length is fixed at 13 on construction, and each entry keeps its default until
		/// assigned.
		/// </summary>
		public UNIT_INFO[] unitInfo_Def = new UNIT_INFO[13];
	}

	#endregion

	#region -------------------< 척후보고서 >--------------------

	/// <summary>
	/// Like MAIL_SYSTEM_INFO and MAIL_GUILD_INFO below, this adds no fields to the base.
	/// </summary>
	public class MAIL_RECON_INFO : MAIL_BASE_INFO
	{
	}

	#endregion

	#region -------------------< 사냥보고서 >--------------------

	public class MAIL_HUNTING_INFO : MAIL_BASE_INFO
	{
		public bool IsWin;
		public int Cell_X;
		public int Cell_Y;

		public int MonsterKind;
		public long BattleID;

		public int LostBattlePower;
		public int TotalUnitCount;
		public int DeadUnitCount;
		public int InjuredUnitCount;
		public int SurvivedUnitCount;

		public int AcquiredExp;
		public int BeforeHP;
		public int AfterHP;
		public int MaxHP;

		public List<ITEM_INFO> Appendings = new List<ITEM_INFO>();
		/// <summary>
		/// Two independent item lists, both empty on a new report.
		/// </summary>
		public List<ITEM_INFO> Appendings2 = new List<ITEM_INFO>();
	}

	#endregion
	#region -------------------< 레이드 >--------------------
	public class MAIL_RAID_BATTLE_INFO : MAIL_BASE_INFO
	{
		public bool IsWin;
		public int Cell_X;
		public int Cell_Y;

		public int MonsterKind;
		public long BattleID;

		public int LostBattlePower;
		public int TotalUnitCount;
		public int DeadUnitCount;
		public int InjuredUnitCount;
		public int SurvivedUnitCount;
		public int AcquiredExp;

		public long GuildContribution;
		public float GuildContributionRate;
		public long UserContribution;
		public float UserContributionRate;

		public List<ITEM_INFO> Appendings = new List<ITEM_INFO>();
		/// <summary>
		/// Raid reports keep only the attacking side's results, unlike battle reports, which hold
		/// both sides.
		/// </summary>
		public BATTLE_RESULT_INFO battleInfo_Att = new BATTLE_RESULT_INFO();
	}
	#endregion
	#region -------------------< 채집보고서 >--------------------

	public class MAIL_PICKING_INFO : MAIL_BASE_INFO
	{
		public DEFINE.GameDefine.eRESOURCE_TYPE ResourceType;
		public int ResourceCnt;
		public int Cell_X;
		public int Cell_Y;

		public DEFINE.GameDefine.eRESOURCE_ISLE_TYPE ResourceIsleType;
		public byte ResourceIsleLevel;
		public int ResourceNdtKind;
		public int ResourcehasBonusRatio;
		/// <summary>
		/// Starts empty.
		/// </summary>
		public List<ITEM_INFO> Appendings = new List<ITEM_INFO>();
	}

	#endregion

	#region -------------------< 역적화 >--------------------

	public class MAIL_SYSTEM_INFO : MAIL_BASE_INFO
	{
	}
	#endregion

	#region -------------------< 연맹우편 >--------------------

	public class MAIL_GUILD_INFO : MAIL_BASE_INFO
	{
	}

	#endregion


	#region -------------------< 메일 제목 정보 >-------------------
	// 전투 보고서 정보
	public class MAILTITLE_BATTLE_INFO
	{
		/// <summary>
		/// Title types repeat MailID, SendTime and IsRead rather than deriving from MAIL_BASE_INFO,
		/// so they cannot be used where that base type is expected.
		/// </summary>
		public long MailID;
		public long SendTime;
		public bool IsRead;

		// 전투 공통 정보
		public long BattleID;
		/// <summary>
		/// A raw byte here, while MAIL_BATTLE_INFO uses the eBATTLE_TYPE enum; moving between the
		/// two needs a cast.
		/// </summary>
		public byte BattleType;
		public bool IsWin;

		public int KillShipCnt;
		public int KillSoldierCnt;
		public int DeadShipCnt;
		public int DeadSoldierCnt;

		// 출격장수명
		public string GuildName;
		public string LordName;
	}

	// 연맹 우편 제목 정보
	public class MAILTITLE_GUILD_INFO
	{
		public long MailID;
		public long SendTime;
		public bool IsRead;

		// 우편 타입
		public byte MailType;

		// 관련 연맹 ID
		public long GuildID;

		// 관련 유저명
		public char[] LordName_Sender = new char[21];

		// 우편 제목
		public char[] Title = new char[65];
	}

	// 사냥 보고서 제목 정보
	public class MAILTITLE_HUNTING_INFO
	{
		public long MailID;
		public long SendTime;
		public bool IsRead;

		public bool IsWin;

		public int CellX;
		public int CellY;
		public int MonsterKind;

		/// <summary>
		/// A fixed char buffer filled with '\0' on construction rather than a string, so turning
		/// the whole array into a string keeps the trailing null characters.
		/// </summary>
		public char[] Appendings = new char[65];
	}

	// 채집 보고서 제목 정보
	public class MAILTITLE_PICKING_INFO
	{
		public long MailID;
		public long SendTime;
		public bool IsRead;

		/// <summary>
		/// A raw byte, unlike the eRESOURCE_TYPE enum in MAIL_PICKING_INFO.
		/// </summary>
		public byte ResourceType;
		public int ResourceCnt;

		public int CellX;
		public int CellY;

		public char[] Appendings = new char[65];
	}

	#endregion

	// 상세 정보
	public class MAIL_GUILD_NOTE_BASE
	{
		public long SendTime;

		// 전투 보고서 정보
		public int LostBattlePower;
		public int TotalUnitCount;
		public int InjuredUnitCount;
		public int SurvivedUnitCount;

		public int CellX;
		public int CellY;

		/// <summary>
		/// SendTime falls back to 0 when no value is given, which is what the parameterless
		/// MAIL_GUILD_OBJECT constructor relies on.
		/// </summary>
		public MAIL_GUILD_NOTE_BASE(long sendtime = 0L)
		{
			SendTime = sendtime;
		}
	}

	public class MAIL_GUILD_OBJECT : MAIL_GUILD_NOTE_BASE
	{
		public long MailID;
		public bool IsDestroy;
		public string GuildNickname = string.Empty;
		public long BattleID;

		public long GuildID;

		// 건물 정보
		public int BuildKind;

		// 내구도 정보
		public int LostDurability;

		public int CurrentDurability;	// IsDestroy가 true면 공격 후 남은 내구도. false이면 파괴되지 않았음으로 현재 남아있는 내구도
		public int MaxDurability;

		public MAIL_GUILD_OBJECT() : base() { }

		/// <summary>
		/// Copies each field of the message by hand, so a new field in the message is not picked up
		/// until it is added here.
		/// </summary>
		public MAIL_GUILD_OBJECT(PROTOCOL.FLATBUFFERS.MAIL_GUILD_OBJECT obj) : base(obj.SendTime)
		{
			MailID = obj.MailID;

			IsDestroy = obj.IsDestroy;

			CellX = obj.CellX;
			CellY = obj.CellY;

			BattleID = obj.BattleID;
			GuildID = obj.GuildID;

			BuildKind = obj.BuildKind;
			LostDurability = obj.LostDurability;
			CurrentDurability = obj.CurrentDurability;
			MaxDurability = obj.MaxDurability;

			LostBattlePower = obj.LostBattlePower;
			TotalUnitCount = obj.TotalUnitCount;
			InjuredUnitCount = obj.InjuredUnitCount;
			SurvivedUnitCount = obj.SurvivedUnitCount;

			SendTime = obj.SendTime;

			// When the nickname length is zero, GetGuildNickNameBytes is not called and the
			// string.Empty default stays.
			if(obj.GuildNickNameLength > 0)
				GuildNickname = TKString.BytesString(obj.GetGuildNickNameBytes().Value);
		}
	}

	public class MAILCONTENTS_GUILD_CANNON : MAIL_GUILD_NOTE_BASE
	{
		public long MailID;

		public bool IsRead;

		public long BattleID;
		public long GuildID;
		public string GuildNickname = string.Empty;

		/// <summary>
		/// Follows the MAIL_GUILD_OBJECT copy pattern and adds the read flag. No parameterless
		/// constructor exists, so every instance needs a message.
		/// </summary>
		public MAILCONTENTS_GUILD_CANNON(FLATBUFFERS.MAILCONTENTS_GUILD_CANNON info) : base(info.SendTime)
		{
			MailID = info.MailID;
			SendTime = info.SendTime;
			IsRead = info.IsRead;

			CellX = info.CellX;
			CellY = info.CellY;

			BattleID = info.BattleID;
			GuildID = info.GuildID;

			LostBattlePower = info.LostBattlePower;
			TotalUnitCount = info.TotalUnitCount;
			InjuredUnitCount = info.InjuredUnitCount;
			SurvivedUnitCount = info.SurvivedUnitCount;

			if(info.GuildNickNameLength > 0)
				GuildNickname = TKString.BytesString(info.GetGuildNickNameBytes().Value);
		}
	}
}
