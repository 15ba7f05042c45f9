using UnityEngine;
using System;
using NLibCs;

/// <summary>
/// Fields tagged with ConstValue are bound to data keys; initializers are the values used when the
/// data gives none.
/// </summary>
public class TableConstData : NrTSingleton<TableConstData>
{
  

    /// 유물상자 보상 주기 단위(초)    
    [ConstValue(ConstDataApi.CONST_LIGHTHOUSE_REWARD_FIXEDTIME)]
    public int CONST_LIGHTHOUSE_REWARD_FIXEDTIME; 

    [ConstValue(ConstDataApi.CONST_GUILD_BUILD_COUNT_BUOY)]
    public int CONST_GUILD_BUILD_COUNT_BUOY;

    [ConstValue(ConstDataApi.CONST_GUILD_BUILD_COUNT_CANNON)]
    public int CONST_GUILD_BUILD_COUNT_CANNON;

    [ConstValue(ConstDataApi.CONST_GUILD_BUILD_COUNT_DEPOT)]
    public int CONST_GUILD_BUILD_COUNT_DEPOT;

    [ConstValue(ConstDataApi.CONST_GUILD_BUILD_COUNT_RAMPART)]
    public int CONST_GUILD_BUILD_COUNT_RAMPART;

    [ConstValue(ConstDataApi.CONST_GUILDMASTER_OPEN_CASTLELEVEL)]
    public int CONST_GUILDMASTER_OPEN_CASTLELEVEL;

    [ConstValue(ConstDataApi.CONST_BUILDING_SLEEP_OPEN_QUEST)]
    public int CONST_BUILDING_SLEEP_OPEN_QUEST;

    [ConstValue(ConstDataApi.CONST_CAVE_EXPANSION_SHIP_COUNT)]
    public int CONST_CAVE_EXPANSION_SHIP_COUNT;

    [ConstValue(ConstDataApi.CONST_DRAGON_CONTENTS_SWITCH)]
    public int CONST_DRAGON_CONTENTS_SWITCH;

    /// 길드운영 뉴스 유효 기간(초)
    [ConstValue(ConstDataApi.CONST_GUILD_NEWS_EXPIRY_DATE)]
    public int CONST_GUILD_NEWS_EXPIRY_DATE = 86400;

    /// 길드 왕국 프로필 뉴스 리워드 최대 개수
    [ConstValue(ConstDataApi.CONST_GUILD_NEWS_REWARD_MAX)]
    public int CONST_GUILD_NEWS_REWARD_MAX = 100;

    /// 길드 왕국 뉴스 리워드 리셋 시간 (시)
    [ConstValue(ConstDataApi.CONST_GUILD_NEWS_REWARD_RESET_HOUR)]
    public int CONST_GUILD_NEWS_REWARD_RESET_HOUR = 6;

    /// 길드 운영 푸시 채널에 글쓰기 유효 시간(초)
    [ConstValue(ConstDataApi.CONST_GUILD_SENDPUSH_INTERVAL)]
    public int CONST_GUILD_SENDPUSH_INTERVAL = 86400;

    /// 길드 운영 푸시 채널에 글쓰기 다이아 소비량
    [ConstValue(ConstDataApi.CONST_GUILD_SENDPUSH_CASH)]
    public int CONST_GUILD_SENDPUSH_CASH = 100;

    /// 길드 운영 푸시 채널 최대 보내기 가능 건수
    [ConstValue(ConstDataApi.CONST_GUILD_SENDPUSH_DAY_COUNT)]
    public int CONST_GUILD_SENDPUSH_DAY_COUNT = 10;

    /// 길드 운영 푸시 채널 보내기 건수 리셋 시간(시간)
    [ConstValue(ConstDataApi.CONST_GUILD_SENDPUSH_RESET_TIME)]
    public int CONST_GUILD_SENDPUSH_RESET_TIME = 6;

    /// 길드원 기여도 상한치 HOUR(초)
    [ConstValue(ConstDataApi.CONST_GUILD_MEMBER_DONATION_HOUR_MAX)]
    public int CONST_GUILD_MEMBER_DONATION_HOUR_MAX = 21600;

    /// 길드원 기여도 계산시 1단위 시간 MINUTE(초)
    [ConstValue(ConstDataApi.CONST_GUILD_MEMBER_DONATION_UNIT_MINUTE)]
    public int CONST_GUILD_MEMBER_DONATION_UNIT_MINUTE = 720;

    /// 길드 왕국 전투내역 노출 건수
    [ConstValue(ConstDataApi.CONST_GUILD_BATTLE_REPORT_PAGER_MAX)]
    public int CONST_GUILD_BATTLE_REPORT_PAGER_MAX = 20;

    /// 왕국 문장 변경시 소모되는 황금의 숫자(정수 처리 buff가없을 때)
    [ConstValue(ConstDataApi.CONST_GUILD_CHANGE_FLAG_GOLD)]
    public int CONST_GUILD_CHANGE_FLAG_GOLD = 1000;

    /// 왕국 이름 변경시 소모되는 황금의 숫자(정수 처리 buff가없을 때)
    [ConstValue(ConstDataApi.CONST_GUILD_CHANGE_NAME_GOLD)]
    public int CONST_GUILD_CHANGE_NAME_GOLD = 1000;

    /// 길드 지원시 기간
    [ConstValue(ConstDataApi.CONST_GUILD_WORK_SUPPORT_TIME)]
    public int CONST_GUILD_WORK_SUPPORT_TIME = 180;

    /// 길드장 최대 유예기간(초)
    [ConstValue(ConstDataApi.CONST_GUILDMASTER_OUT_TIME)]
    public long CONST_GUILDMASTER_OUT_TIME = 604800;

    /// 몬스터 토벌에 필요한 체력
    [ConstValue(ConstDataApi.CONST_STAMINA_SAILING_FOR_MONSTER_ATTACK)]
    public int CONST_STAMINA_SAILING_FOR_MONSTER_ATTACK = 5;

    /// 소탕에 집결에 필요한 체력
    [ConstValue(ConstDataApi.CONST_STAMINA_SAILING_FOR_MONSTER_RALLYING)]
    public int CONST_STAMINA_SAILING_FOR_MONSTER_RALLYING = 20;

    /// 정찰에 필요한 체력
    [ConstValue(ConstDataApi.CONST_STAMINA_SAILING_FOR_SCOUTING)]
    public int CONST_STAMINA_SAILING_FOR_SCOUTING = 5;

    /// 상인 습격에 필요한 체력
    [ConstValue(ConstDataApi.CONST_STAMINA_SAILING_FOR_TRADING)]
    public int CONST_STAMINA_SAILING_FOR_TRADING = 15;

    /// NPC 공격에 필요한 체력
    [ConstValue(ConstDataApi.CONST_STAMINA_SAILING_FOR_NPC_ATTACK)]
    public int CONST_STAMINA_SAILING_FOR_NPC_ATTACK = 30;

    /// 건물 건설/강화 무료 즉시완료 시간(초)
    [ConstValue(ConstDataApi.CONST_FREE_BUILD_TIME)]
    public int CONST_FREE_BUILD_TIME = 300;

    /// 건설/강화 대기열 소비되는 다이아
    [ConstValue(ConstDataApi.CONST_CONSTRUCTION_QUEUE_GOLD)]
    public long CONST_CONSTRUCTION_QUEUE_GOLD = 300;

    /// 건설/강화 대기열 개방되는 시간(초)
    [ConstValue(ConstDataApi.CONST_CONSTRUCTION_QUEUE_TIME)]
    public long CONST_CONSTRUCTION_QUEUE_TIME = 172800;

    /// 항해 속도(km/min)
    [ConstValue(ConstDataApi.CONST_SPEED_SAIL)]
    public int CONST_SPEED_SAIL = 5;

    /// 정찰 속도(km/min)
    [ConstValue(ConstDataApi.CONST_SPEED_SCOUT)]
    public int CONST_SPEED_SCOUT = 2;

    /// 길드 배당 조건(총 기부금)
    [ConstValue(ConstDataApi.CONST_GUILD_DEVIDEND_CONDITION_CONTRIBUTON)]
    public long CONST_GUILD_DEVIDEND_CONDITION_CONTRIBUTON = 1000;

    /// 길드 배당 조건(모금액)
    [ConstValue(ConstDataApi.CONST_GUILD_DEVIDEND_CONDITION_FUND)]
    public long CONST_GUILD_DEVIDEND_CONDITION_FUND = 5000;

    /// 총사가 직사포에,  병 종에게 어그로를 끌게 되는 확률의 기준수 (20,000 = 20%)
    [ConstValue(ConstDataApi.CONST_MUSKETEER_DAMAGE_RATIO_TO_TROOP)]
    public long CONST_MUSKETEER_DAMAGE_RATIO_TO_TROOP = 20000;

    /// 수송병력이 배 에게 어그로 끌게 되는 확률의 기준수 (100,000 = 10%)
    [ConstValue(ConstDataApi.CONST_SHIPPOWER_RATIO_TO_TROOP_1PHASE)]
    public long CONST_SHIPPOWER_RATIO_TO_TROOP_1PHASE = 100000;

    /// 수송병력이 다른 병종 에게 어그로 끌게 되는 확률의 기준수(10,000 = 1%)
    [ConstValue(ConstDataApi.CONST_SHIPPOWER_RATIO_TO_TROOP_3PHASE)]
    public long CONST_SHIPPOWER_RATIO_TO_TROOP_3PHASE = 10000;

    /// <summary>
    /// Resource amount per gold; the value shown is used when the data omits it.
    /// </summary>
    [ConstValue(ConstDataApi.CONST_RESOURCE_VALUE_FOOD_PER_GOLD)]
    public int CONST_RESOURCE_VALUE_FOOD_PER_GOLD = 461500;

    [ConstValue(ConstDataApi.CONST_RESOURCE_VALUE_WOOD_PER_GOLD)]
    public int CONST_RESOURCE_VALUE_WOOD_PER_GOLD = 461500;

    [ConstValue(ConstDataApi.CONST_RESOURCE_VALUE_IRON_PER_GOLD)]
    public int CONST_RESOURCE_VALUE_IRON_PER_GOLD = 77000;

    [ConstValue(ConstDataApi.CONST_RESOURCE_VALUE_SILVER_PER_GOLD)]
    public int CONST_RESOURCE_VALUE_SILVER_PER_GOLD = 19200;

    [ConstValue(ConstDataApi.CONST_TIME_VALUE_PER_GOLD)]
    public int CONST_TIME_VALUE_PER_GOLD = 240000;

    /// <summary>
    /// Focus ratios for forward, middle and backward positions, 5:3:2 by default.
    /// </summary>
    [ConstValue(ConstDataApi.CONST_FOCUS_TO_FORWARD_RATIO)]
    public int CONST_FOCUS_TO_FORWARD_RATIO = 5;

    [ConstValue(ConstDataApi.CONST_FOCUS_TO_MIDDLE_RATIO)]
    public int CONST_FOCUS_TO_MIDDLE_RATIO = 3;

    [ConstValue(ConstDataApi.CONST_FOCUS_TO_BACKWARD_RATIO)]
    public int CONST_FOCUS_TO_BACKWARD_RATIO = 2;

    [ConstValue(ConstDataApi.CONST_NEED_GUNPOWDER_COUNT)]
    public int CONST_NEED_GUNPOWDER_COUNT = 10;

    /// <summary>
    /// Rate and ratio values here are integers scaled as the other percentage fields, so they must
    /// stay whole numbers.
    /// </summary>
    [ConstValue(ConstDataApi.CONST_REPAIRING_FEES_RATE)]
    public long CONST_REPAIRING_FEES_RATE = 5000;

    [ConstValue(ConstDataApi.CONST_PURE_DAMAGE_RATIO)]
    public long CONST_PURE_DAMAGE_RATIO = 4000;

    [ConstValue(ConstDataApi.CONST_DEFENSE_VALUE_RATIO)]
    public long CONST_DEFENSE_VALUE_RATIO = 70000;

    [ConstValue(ConstDataApi.CONST_RESOURCE_DEFAULT_GATHER_SPEED)]
    public int CONST_RESOURCE_DEFAULT_GATHER_SPEED = 5400;

    [ConstValue(ConstDataApi.CONST_FLEETS_DEFAULT_COUNT)]
    public int CONST_FLEETS_DEFAULT_COUNT = 1;

    /// <summary>
    /// Bread consumption intervals: the in-memory step is 60 and the stored step is 600, ten times
    /// longer.
    /// </summary>
    [ConstValue(ConstDataApi.CONST_USER_UNIT_CONSUME_BREAD_GROUP_COUNT)]
    public int CONST_USER_UNIT_CONSUME_BREAD_GROUP_COUNT = 60;

    [ConstValue(ConstDataApi.CONST_USER_UNIT_CONSUME_BREAD_INMEM_INTERVAL)]
    public int CONST_USER_UNIT_CONSUME_BREAD_INMEM_INTERVAL = 60;

    [ConstValue(ConstDataApi.CONST_USER_UNIT_CONSUME_BREAD_DB_INTERVAL)]
    public int CONST_USER_UNIT_CONSUME_BREAD_DB_INTERVAL = 600;

    [ConstValue(ConstDataApi.CONST_MUSKETEER_DAMAGE_RATIO_TO_TROOP1)]
    public int CONST_MUSKETEER_DAMAGE_RATIO_TO_TROOP1 = 1500;

    /// 창병 대비 기병의 대미지 크기
    [ConstValue(ConstDataApi.CONST_TROOP_TO_LANCER_RATIO)]
    public int CONST_TROOP_TO_LANCER_RATIO = 60000;

    /// 검병 대비 창병의 대미지 크기
    [ConstValue(ConstDataApi.CONST_TROOP_TO_SWORDMAN_RATIO)]
    public int CONST_TROOP_TO_SWORDMAN_RATIO = 30000;

    /// 창병 대비 총병의 대미지 크기
    [ConstValue(ConstDataApi.CONST_TROOP_TO_MUSKET_RATIO)]
    public int CONST_TROOP_TO_MUSKET_RATIO = 10000;

    /// 수송물자 1원을 치료하는 데 필요한 자원
    [ConstValue(ConstDataApi.CONST_HOSPITAL_RESOURCE_RATE_PER_CURE)]
    public int CONST_HOSPITAL_RESOURCE_RATE_PER_CURE = 3000;

    /// 유물상자 개봉시 해변에 생성되는 최대 보물수
    [ConstValue(ConstDataApi.CONST_LIGHTHOUSE_MAX_REWARDBOX_COUNT)]
    public int CONST_LIGHTHOUSE_MAX_REWARDBOX_COUNT = 1;

    /// 폭침 때의 수송물자의 보존율(5,000 = 50%)
    [ConstValue(ConstDataApi.CONST_FLEETS_SINK_RATE)]
    public int CONST_FLEETS_SINK_RATE = 5000;

    /// 병력 1개부대 당 최댓값
    public int CONST_TROOPS_MAX_UNIT_COUNT = 100;

    /// 병력 1개부대 당 최솟값
    public int CONST_TROOPS_MIN_UNIT_COUNT = 30;

    /// 병영 배치 오브젝트 당 최댓값
    public int CONST_BARRACK_UNIT_PER_OBJECT = 5;

    /// 병영 배치 오브젝트 최솟값
    public int CONST_BARRACK_UNIT_MIN_OBJECT = 1;

    /// 병영 배치 오브젝트 최댓값
    public int CONST_BARRACK_UNIT_MAX_OBJECT = 10;

    /// 1티어 아이템 크래프팅 확률(10,000 = 100%)
    [ConstValue(ConstDataApi.CONST_WORKSHOP_CRAFTING_RATIO_TIER1)]
    public int CONST_WORKSHOP_CRAFTING_RATIO_TIER1 = 4500;

    /// 2티어 아이템 크래프팅 확률(10,000 = 100%)
    [ConstValue(ConstDataApi.CONST_WORKSHOP_CRAFTING_RATIO_TIER2)]
    public int CONST_WORKSHOP_CRAFTING_RATIO_TIER2 = 7300;

    /// 3티어 아이템 크래프팅 확률(10,000 = 100%)
    [ConstValue(ConstDataApi.CONST_WORKSHOP_CRAFTING_RATIO_TIER3)]
    public int CONST_WORKSHOP_CRAFTING_RATIO_TIER3 = 8500;

    /// 4티어 아이템 크래프팅 확률(10,000 = 100%)
    [ConstValue(ConstDataApi.CONST_WORKSHOP_CRAFTING_RATIO_TIER4)]
    public int CONST_WORKSHOP_CRAFTING_RATIO_TIER4 = 9400;

    /// 5티어 아이템 크래프팅 확률(10,000 = 100%)
    [ConstValue(ConstDataApi.CONST_WORKSHOP_CRAFTING_RATIO_TIER5)]
    public int CONST_WORKSHOP_CRAFTING_RATIO_TIER5 = 9750;

    /// 6티어 아이템 크래프팅 확률(10,000 = 100%)
    [ConstValue(ConstDataApi.CONST_WORKSHOP_CRAFTING_RATIO_TIER6)]
    public int CONST_WORKSHOP_CRAFTING_RATIO_TIER6 = 10000;

    /// 교역도시 점령 통계 집계 시각(시)
    [ConstValue(ConstDataApi.CONST_TRADECITY_STAT_CAPTURE_HOUR)]
    public int CONST_TRADECITY_STAT_CAPTURE_HOUR = 120;

    /// 교역도시 성곽 점령 유지시간(분)
    [ConstValue(ConstDataApi.CONST_TRADECITY_CAPTURE_KEEP_MINUTE)]
    public int CONST_TRADECITY_CAPTURE_KEEP_MINUTE = 60;

    /// 교역도시 통계 집계시 성곽에 주는 점수
    [ConstValue(ConstDataApi.CONST_TRADECITY_STAT_CAPTURE_COUNT)]
    public int CONST_TRADECITY_STAT_CAPTURE_COUNT = 1;

    /// 수확 등급 증가/감소 비율
    [ConstValue(ConstDataApi.CONST_HARVEST_MIN_RATIO)]
    public int CONST_HARVEST_MIN_RATIO = 500;

    /// 항해 개방 조건 퀘스트
    [ConstValue(ConstDataApi.CONST_SAIL_OPEN_QUEST)]
    public int CONST_SAIL_OPEN_QUEST = 901;

    /// 길드지원 시 식당버프 · 전쟁 승리 및 패배시 받는 시간 버프들은 지원 할 수 없는 버프
    [ConstValue(ConstDataApi.CONST_SYSTEMBUFF_MEALPLACE)]
    public int CONST_SYSTEMBUFF_MEALPLACE = 141005002;

    /// 포트에 배치할  수 있는 원정대의 최대 개수
    [ConstValue(ConstDataApi.CONST_FLEETS_MAX_COUNT)]
    public int CONST_FLEETS_MAX_COUNT = 5;

    /// (길드)요새 개방된 개수
    [ConstValue(ConstDataApi.CONST_GUILD_BUILD_COUNT_FORTRESS)]
    public int CONST_GUILD_BUILD_COUNT_FORTRESS = 1;

    /// 길드 최대 인원
    [ConstValue(ConstDataApi.CONST_GUILD_MEMBER_MAXIMUM)]
    public int CONST_GUILD_MEMBER_MAXIMUM = 30;

    /// 길드 지원요청 유효시간(초)
    [ConstValue(ConstDataApi.CONST_GUILD_SUPPORT_TIME)]
    public int CONST_GUILD_SUPPORT_TIME = 300;

    /// 전략사령부 적극 참여 가능 시간(초)
    [ConstValue(ConstDataApi.CONST_ASSAULT_ACTIVETIME_SEC)]
    public int CONST_ASSAULT_ACTIVETIME_SEC = 1800;

    /// 전략사령부 적극 참여 대기 시간(초)
    [ConstValue(ConstDataApi.CONST_ASSAULT_COOLTIME_SEC)]
    public int CONST_ASSAULT_COOLTIME_SEC = 86400;

    /// 배 판매 개방 퀘스트
    [ConstValue(ConstDataApi.CONST_SHIP_SALE_OPEN_QUEST_KIND)]
    public int CONST_SHIP_SALE_OPEN_QUEST_KIND = 800;

    /// 배 판매 개방 성곽 레벨
    [ConstValue(ConstDataApi.CONST_SHIP_SALE_OPEN_CASTLE_LEVEL)]
    public int CONST_SHIP_SALE_OPEN_CASTLE_LEVEL = 4;

    /// 금잔화 보상 퀘스트 개수
    [ConstValue(ConstDataApi.CONST_MARYGOLD_REWARD_QUEST_COUNT)]
    public int CONST_MARYGOLD_REWARD_QUEST_COUNT = 5;

    /// 금잔화 진행 퀘스트 개수
    [ConstValue(ConstDataApi.CONST_MARYGOLD_PROGRESS_QUEST_COUNT)]
    public int CONST_MARYGOLD_PROGRESS_QUEST_COUNT = 10;

    /// 공격에 필요한  체력
    [ConstValue(ConstDataApi.CONST_SACK_SAILING_FOR_ATTACK)]
    public int CONST_SACK_SAILING_FOR_ATTACK = 10;

    /// 일일 이벤트 랭킹 지급 인원
    [ConstValue(ConstDataApi.CONST_DAILY_EVENT_RANKING_COUNT)]
    public int CONST_DAILY_EVENT_RANKING_COUNT = 1000;

    /// 파도 체력 회복 시간(초)
    [ConstValue(ConstDataApi.SACK_REGEN_TIME)]
    public int SACK_REGEN_TIME = 600;

    /// 전서구(병력이동) 소비되는 다이아 - 5분 이내 진행
    [ConstValue(ConstDataApi.RALLY_NORMAL_5)]
    public int RALLY_NORMAL_5 = 5;

    /// 전서구(병력이동) 소비되는 다이아 - 10분 이내 진행
    [ConstValue(ConstDataApi.RALLY_NORMAL_10)]
    public int RALLY_NORMAL_10 = 10;

    /// 전서구(병력이동) 소비되는 다이아 - 15분 이내 진행
    [ConstValue(ConstDataApi.RALLY_NORMAL_15)]
    public int RALLY_NORMAL_15 = 15;

    /// 전서구(병력이동) 소비되는 다이아 - 30분 이내 진행
    [ConstValue(ConstDataApi.RALLY_NORMAL_30)]
    public int RALLY_NORMAL_30 = 30;

    /// 전서구(길드요새) 소비되는 다이아 - 1분 이내 진행
    [ConstValue(ConstDataApi.RALLY_FAST_1)]
    public int RALLY_FAST_1 = 1;

    /// 전서구(길드요새) 소비되는 다이아 - 5분 이내 진행
    [ConstValue(ConstDataApi.RALLY_FAST_5)]
    public int RALLY_FAST_5 = 5;

    /// 전서구(길드요새) 소비되는 다이아 - 10분 이내 진행
    [ConstValue(ConstDataApi.RALLY_FAST_10)]
    public int RALLY_FAST_10 = 10;

    /// 전서구(길드요새) 소비되는 다이아 - 15분 이내 진행
    [ConstValue(ConstDataApi.RALLY_FAST_15)]
    public int RALLY_FAST_15 = 15;

    /// 전서구(소탕) 소비되는 다이아 - 3분 이내 진행
    [ConstValue(ConstDataApi.RALLY_RAID_3)]
    public int RALLY_RAID_3 = 3;

    /// 전서구(소탕) 소비되는 다이아 - 5분 이내 진행
    [ConstValue(ConstDataApi.RALLY_RAID_5)]
    public int RALLY_RAID_5 = 5;

    /// 전서구(소탕) 소비되는 다이아 - 10분 이내 진행
    [ConstValue(ConstDataApi.RALLY_RAID_10)]
    public int RALLY_RAID_10 = 10;

    /// 전서구(소탕) 소비되는 다이아 - 15분 이내 진행
    [ConstValue(ConstDataApi.RALLY_RAID_15)]
    public int RALLY_RAID_15 = 15;

    /// 한가지 패키지 안내하는 쿨타임 시간(초)
    [ConstValue(ConstDataApi.CONST_PACKAGE_GUIDE_COOLTIME)]
    public int CONST_PACKAGE_GUIDE_COOLTIME = 900;    // 인게임 패키지 강제 노출 쿨타임 15분

    /// 우편물 무기한 유효기간
    [ConstValue(ConstDataApi.CONST_MAIL_NO_EXPIRE_TIME)]
    public long CONST_MAIL_NO_EXPIRE_TIME = 2207520000;

    /// 일반 재료 조합 개수
    [ConstValue(ConstDataApi.CONST_NORMAL_MATERIAL_COMBINE_COUNT)]
    public int CONST_NORMAL_MATERIAL_COMBINE_COUNT = 10;

    /// 아이템 검색 힌트 표시 수
    [ConstValue(ConstDataApi.CONST_ITEMINFO_MAX_SEARCH_COUNT)]
    public int CONST_ITEMINFO_MAX_SEARCH_COUNT = 100;

    /// 출항 전 함 정보 함선 갯수 노출 개수
    [ConstValue(ConstDataApi.CONST_PRE_DEPARTURE_SHIP_LIST_COUNT)]
    public int CONST_PRE_DEPARTURE_SHIP_LIST_COUNT = 5;
    
    /// 이벤트 UI 이벤트 설명 최대 개수
    [ConstValue(ConstDataApi.CONST_DAILY_EVENT_EXPLAIN_LANGTH)]
    public int CONST_DAILY_EVENT_EXPLAIN_LANGTH = 4;

    /// 무료 획득 가능 아이템의 충전시간 제한
    [ConstValue(ConstDataApi.CONST_FREE_REWARD_LIMITED_TIME)]
    public long CONST_FREE_REWARD_LIMITED_TIME = 43200;

    /// 길드 탈퇴 제한 레벨 기준
    [ConstValue(ConstDataApi.CONST_GUILD_LEAVE_LIMIT_LEVEL)]
    public long CONST_GUILD_LEAVE_LIMIT_LEVEL = 25;

    /// 길드 탈퇴 제한 기간 - 시간으로 기록
    [ConstValue(ConstDataApi.CONST_GUILD_LEAVE_LIMIT_TIME)]
    public long CONST_GUILD_LEAVE_LIMIT_TIME = 1440;

    /// 도시 점령전 전투 대기시간(초)
    [ConstValue(ConstDataApi.CONST_CITY_OCCUPATION_BATTLE_WAIT_TIME)]
    public int CONST_CITY_OCCUPATION_BATTLE_WAIT_TIME = 1800;

    /// 툴팁 설명 표시 시간
    [ConstValue(ConstDataApi.CONST_TOOLTIP_TIME)]
    public long CONST_TOOLTIP_TIME = 10;

    /// 시즌 이벤트 점령지 가시 범위
    [ConstValue(ConstDataApi.CONST_SEASON_EVENT_VIEW_VALUE)]
    public int CONST_SEASON_EVENT_VIEW_VALUE = 30;

    /// 채팅금지레벨
    [ConstValue(ConstDataApi.CONST_CHAT_BLOCK_MIN_LEVEL)]
    public int CONST_CHAT_BLOCK_MIN_LEVEL = 2;

    /// 좌표 최대값
    [ConstValue(ConstDataApi.CONST_COORD_MAX_VALUE)]
    public int CONST_COORD_MAX_VALUE = 1024;

    /// 마켓 기본 제한 카운트
    [ConstValue(ConstDataApi.CONST_MARKET_LIMIT_COUNT_CHINA)]
    public int CONST_MARKET_LIMIT_COUNT_CHINA = 20;

    /// <summary>
    /// Bound like the others; no unit is given, so keep it as an integer grade.
    /// </summary>
    [ConstValue(ConstDataApi.CONST_BOOTY_ALL_MESSAGE_GRADE)]
    public int CONST_BOOTY_ALL_MESSAGE_GRADE = 11;

    /// 이벤트 자원 수확량 추가 비율
    [ConstValue(ConstDataApi.CONST_EVENT_RESOURCE_COLLECT_RATE)]
    public int CONST_EVENT_RESOURCE_COLLECT_RATE = 10000;

    /// 결집 처리 대기 시간 제한.(2분)
    [ConstValue(ConstDataApi.CONST_ASSEMBLE_SPEEDUP_LIMITTIME)]
    public int CONST_ASSEMBLE_SPEEDUP_LIMITTIME = 120;

    /// 점령전 시작 시간 (Seconds)
    [ConstValue(ConstDataApi.CONST_CITY_OCCUPATION_START_TIME)]
    public int CONST_CITY_OCCUPATION_START_TIME = 237600;

    /// 영토 변경이 타이머 시작하기 전에 나타나는 시간
    [ConstValue(ConstDataApi.CITY_TERRITORY_START_TIME_APPEAR)]
    public int CITY_TERRITORY_START_TIME_APPEAR = 86400;

    /// <summary>
    /// Bound enchant count; only the data can override the 30 shown here.
    /// </summary>
    [ConstValue(ConstDataApi.CONST_ITEM_ENCHANT_COUNT)]
    public int CONST_ITEM_ENCHANT_COUNT = 30;

    /// -    파도 소비 비율(km)
    [ConstValue(ConstDataApi.CONST_SACK_CONSUME_RATIO)]
    public long CONST_SACK_CONSUME_RATIO = 14000;

    /// -    파도 소비 조건 작위
    [ConstValue(ConstDataApi.CONST_SACK_CONSUME_LEVEL)]
    public long CONST_SACK_CONSUME_LEVEL = 3;

    /// 동굴 UI 사용시 간격 좌표
    [ConstValue(ConstDataApi.CONST_CAVE_SHIP_POSITIONINDEX)]
    public int CONST_CAVE_SHIP_POSITIONINDEX = 10000;    

    /// 창고 넓히기 버프 ID
    [ConstValue(ConstDataApi.CONST_CAVE_STORAGE_BUFF_ID_1)]
    public long CONST_CAVE_STORAGE_BUFF_ID_1 = 93012001;      
    
    /// 창고 넓히기 버프 ID
    [ConstValue(ConstDataApi.CONST_CAVE_STORAGE_BUFF_ID_2)]
    public long CONST_CAVE_STORAGE_BUFF_ID_2 = 93012002;   

    /// 신 패널티 보호권 최대기간
    [ConstValue(ConstDataApi.CONST_CHAOPOINT_MAXLV)]
    public short CONST_CHAOPOINT_MAXLV = 25;

    /// 길드 선물 올 구매 혜택을 제공하는 VIP 레벨
    [ConstValue(ConstDataApi.CONST_GUILDGIFT_ALL_VIP_LEVEL)]
    public int CONST_GUILDGIFT_ALL_VIP_LEVEL = 4;

    /// UI 동굴 함선 아이콘 표현 대기시간
    [ConstValue(ConstDataApi.CONST_CAVE_SHIP_ICON_SHOW_TIME)]
    public int CONST_CAVE_SHIP_ICON_SHOW_TIME = 5;

    /// 클라이언트 성곽레벨 ICON SHOW
    [ConstValue(ConstDataApi.CAVE_ICON_SHOW_CASTLE_LEVEL)]
    public int CAVE_ICON_SHOW_CASTLE_LEVEL = 18;

    /// 출석 보상 다이아 수령 가능 기간(DAY)
    [ConstValue(ConstDataApi.CONST_GUILD_ATTENDANCETIME_REQUSET_LIMIT)]
    public int CONST_GUILD_ATTENDANCETIME_REQUSET_LIMIT = 5;

    /// 일일 초기 도전오더 개수
    [ConstValue(ConstDataApi.CONST_CHALLENGE_DEFAULT_CHANCE)]
    public int CONST_CHALLENGE_DEFAULT_CHANCE = 3;

    /// 자동 진행 도전 오더 개수
    [ConstValue(ConstDataApi.CONST_CHALLENGE_AUTO_CHANCE)]
    public int CONST_CHALLENGE_AUTO_CHANCE = 2;

    /// 도전 오더 회복 쿨타임(초)
    [ConstValue(ConstDataApi.CONST_CHALLENGE_COOLTIME)]
    public int CONST_CHALLENGE_COOLTIME = 7200;

    /// 소유 가능한 도전 오더 최대량
    [ConstValue(ConstDataApi.CONST_CHALLENGE_LIMIT_CHANCE)]
    public int CONST_CHALLENGE_LIMIT_CHANCE = 15;

    /// 제국함대 갱신-쿨타임
    [ConstValue(ConstDataApi.CONST_LORDSKILL_ACTIVE_COOLTIME)]
    public long CONST_LORDSKILL_ACTIVE_COOLTIME = 180;

    /// 제국함대 이름 변경 비용
    [ConstValue(ConstDataApi.CONST_SHIP_NAME_CHANGE_GOLD)]
    public int CONST_SHIP_NAME_CHANGE_GOLD = 5000;  

    /// 제국함대 갱신비용
    [ConstValue(ConstDataApi.CONST_LORD_SKILL_ACTIVE_GOLD)]
    public long CONST_LORD_SKILL_ACTIVE_GOLD = 1000;   

    /// 제국함대 함대포변경 개방조건
    [ConstValue(ConstDataApi.CONST_SHIP_POS_CHANGE_LIMIT_LEVEL)]
    public int CONST_SHIP_POS_CHANGE_LIMIT_LEVEL = 13;   

    /// 미션승리 팝업 터치 카운트 UI 타임
    [ConstValue(ConstDataApi.CONST_MISSIONCLEARPOPUP_TOUCHCOUNTDOWNTIME)]
    public int CONST_MISSIONCLEARPOPUP_TOUCHCOUNTDOWNTIME = 5;

    /// 미션승리 팝업 생성 레벨 조건
    [ConstValue(ConstDataApi.CONST_MISSIONCLEARPOPUP_CREATE_LEVEL)]
    public int CONST_MISSIONCLEARPOPUP_CREATE_LEVEL = 7;

    /// PvP 개방 · 팀 구성 가능한 작위
    [ConstValue(ConstDataApi.CONST_PVP_LIMIT_LV)]
    public int CONST_PVP_LIMIT_LV = 15;

    /// PvP 시즌 길이(1일 = 24시간)
    [ConstValue(ConstDataApi.CONST_PVP_SEASON_DAY)]
    public int CONST_PVP_SEASON_DAY = 20;

    /// PvP 하루 신청할 수 있는 횟수
    [ConstValue(ConstDataApi.CONST_PVP_DAILY_COUNT)]
    public int CONST_PVP_DAILY_COUNT = 8;

    /// PvP 최소 난입 합산 전투력
    [ConstValue(ConstDataApi.CONST_PVP_MIN_NEED_COUNT)]
    public int CONST_PVP_MIN_NEED_COUNT = 500;

    /// PvP 다시하기 버튼 비활성화 시간
    [ConstValue(ConstDataApi.CONST_PVP_SET_COOLTIME)]
    public int CONST_PVP_SET_COOLTIME = 300;

    /// PvP 지도 리스트 보이는 개수
    [ConstValue(ConstDataApi.CONST_PVP_LIST_COUNT)]
    public int CONST_PVP_LIST_COUNT = 20;

    /// 점거한 개인 영지 포기 할 수 있는 쿨타임 
    [ConstValue(ConstDataApi.CONST_CITY_GIVEUP_COOLTIME)]
    public long CONST_CITY_GIVEUP_COOLTIME = 43200;

    /// 지도 북마크 등록 개수
    [ConstValue(ConstDataApi.CONST_BOOKMARK_TIME)]
    public long CONST_BOOKMARK_TIME = 10;

    /// 모험 개방 레벨(여관 레벨)
    [ConstValue(ConstDataApi.CONST_ADVENTURE_OPEN_LEVEL)]
    public int CONST_ADVENTURE_OPEN_LEVEL = 7;

    /// 최대 보상 달성 횟수
    [ConstValue(ConstDataApi.CONST_MAX_MONTH_REWARD_STEP)]
    public int CONST_MAX_MONTH_REWARD_STEP = 3;

    /// 최적화 설정시, 프레임 측정 확인 시간 (단위 : Second)
    [ConstValue(ConstDataApi.CONST_OPTIMIZE_CHECK_TIME)]
    public int CONST_OPTIMIZE_CHECK_TIME = 5;

    /// 최적화 설정된 타겟 프레임 값
    [ConstValue(ConstDataApi.CONST_OPTIMIZE_CHECK_FRAME)]
    public int CONST_OPTIMIZE_CHECK_FRAME = 15;

    /// 최적화 설정시, 프레임 체크 평균값 개수
    [ConstValue(ConstDataApi.CONST_OPTIMIZE_CHECK_AVERAGE)]
    public int CONST_OPTIMIZE_CHECK_AVERAGE = 10;

    /// 길드 선물 다이아 획득 : 최대 300개(시드, 골드 합계)
    [ConstValue(ConstDataApi.CONST_GUILD_GIFT_COUNT)]
    public int CONST_GUILD_GIFT_COUNT = 300;

    /// 10초 뒤에는 인앱구매 아이콘이 텍스트가 사라진다
    [ConstValue(ConstDataApi.CONST_POPUP_STORE_ICON_TEXT_DISPLAY_TIME)]
    public int CONST_POPUP_STORE_ICON_TEXT_DISPLAY_TIME = 10;

    /// NEWSHOP강 15초 뒤에 사라진다
    [ConstValue(ConstDataApi.CONST_NEWSHOP_TEXT_DISPLAY_TIME)]
    public int CONST_NEWSHOP_TEXT_DISPLAY_TIME = 15;

    /// 상점버튼이 옆으로 움직이고 있기 때문에 띄워 주지 말아야하는 최소시간
    [ConstValue(ConstDataApi.CONST_STORE_DRAG_DISPLAY_TIME)]
    public int CONST_STORE_DRAG_DISPLAY_TIME = 5;

    ///초회 패키지랑 전용 상품 띄우는 작위
    [ConstValue(ConstDataApi.CONST_MAX_HERO_RANK)]
    public int CONST_MAX_HERO_RANK = 9;

    ///이미지 리스트 UI 변경 간격
    [ConstValue(ConstDataApi.CONST_MONSTER_UI_CHANGE_TIME)]
    public int CONST_MONSTER_UI_CHANGE_TIME = 2000;

    ///이미지 리스트 UI 변경이 되기 전 대기 시간
    [ConstValue(ConstDataApi.CONST_MONSTER_UI_CHANGE_TIME_WAIT)]
    public int CONST_MONSTER_UI_CHANGE_TIME_WAIT = 1000;

    ///공지사항 배너 표시 여부
    [ConstValue(ConstDataApi.CONST_IS_WEBVIEW_NOTICE_VISIBLE)]
    public int CONST_IS_WEBVIEW_NOTICE_VISIBLE = 1;

    /// <summary>
    /// Holds the bindings made at construction; every load writes into the fields of this same
    /// instance.
    /// </summary>
    protected NLibCs.ConstDatas m_const_datas = new NLibCs.ConstDatas();

    private TableConstData()
    {
        // Binding must happen before any load; a load only fills fields that were bound here.
        m_const_datas.BindConstFields(this);
    }

    /// <summary>
    /// Reads a TextAsset from Resources; if the asset is missing, the cast yields null and reading
    /// its text throws.
    /// </summary>
    public void LoadConstData(string ndtfile)
    {
        // 파트에서 파일을 읽어서 스트링화.
        TextAsset text = Resources.Load(ndtfile) as TextAsset;
        NLibCs.NDataReader dataReader = new NLibCs.NDataReader();
        // Fields keep their current values when parsing fails.
        if (dataReader.LoadFrom(text.text))
        {
            m_const_datas.LoadConst(dataReader);
        }
    }

    /// <summary>
    /// Reads from a file path; UseMD5 is set before loading so the reader applies it on this load.
    /// </summary>
    public void Load(string ndtfile, bool useMD5 = false)
    {
        NLibCs.NDataReader dataReader = new NLibCs.NDataReader();
        dataReader.UseMD5 = useMD5;
        if (dataReader.Load(ndtfile))
        {
            m_const_datas.LoadConst(dataReader);
        }
    }

    /// <summary>
    /// Applies a live patch from raw text; only keys present in it change, the rest keep their
    /// values.
    /// </summary>
    public void RTPatch(string ndt)
    {
        // Errors are logged and swallowed, so a bad patch leaves earlier values in place and does
        // not stop the caller.
        try
        {
            NLibCs.NDataReader dataReader = new NLibCs.NDataReader();
            dataReader.UseMD5 = false;
            if (dataReader.LoadFrom(ndt))
            {
                m_const_datas.LoadConst(dataReader);
            }
        }
        catch (Exception ex)
        {
            Debug.LogFormat("RTPatch! {0}", ex);
        }
    }
}
