namespace BaseTable
{
using System;
using System.Collections.Generic;
using UnityEngine;
using NLibCs;

 /// <summary>
 /// One reward entry, meaning a count of one item kind. The same pair of fields is repeated in the
 /// other reward structs below.
 /// </summary>
 public struct DailyItem
{
	public Int32 itemKind ; // 아이템종류
	public Int32 itemCnt ; // 아이템갯수
}

 public enum GuildGiftType
{
	normal = 0 , // 보급품
	super = 1 , // 고급품
}

 public struct GuildSkilRequireInfo
{
	/// <summary>
	/// The field comments read as an upper limit, a cost per unit and a required honor value. Those
	/// meanings come only from the comments.
	/// </summary>
	public Int32 _max ; // 상한값
	public Int32 _unit ; // 필요소모값
	public Int32 _honor ; // 필요명성치
}

 public struct LordTitleAbilityInfo
{
	public Int32 abilityKind ; // 작위보너스
	public Int32 abilityLevel ; // 작위보너스
}

 public struct LordTitleBuffInfo
{
	public Int32 buffKind ; // 직위버프
	public Int32 buffLevel ; // 직위버프
}

 public struct PricePerBuffCnt
{
	public Int32 BuffCnt ; // 구매수
	public Int32 Cost ; // 구매개당비용
}

 public struct ArenaRankingRewardItem
{
	public Int32 itemKind ; // 보상아이템
	public Int32 itemCnt ; // 보상아이템
}

 public struct DailyDelegateIcon
{
	public System.String dbsIconName ; // 아이콘이름
	public System.String dbsIconAltas ; // 아틀라스이름
	/// <summary>
	/// The same field comment is reused on these three fields, so it does not tell them apart.
	/// </summary>
	public System.Int64 dbsDailyTime ; // 데일리데이트[
	public System.Int16 dbsDailyType ; // 데일리데이트[
	public System.Int16 dbsDailyFx1 ; // 데일리데이트[
	/// <summary>
	/// These lists are reference types inside a struct, so copying the struct shares the lists
	/// rather than duplicating them.
	/// </summary>
	public System.Collections.Generic.List<DailyItem> dbstem ; // 데일리보상
	public System.Collections.Generic.List<DailyItem> exitem ; // 데일리보상
	public System.Collections.Generic.List<DailyItem> anotheritem ; // 데일리보상
}

 public struct DailyEventRankingRewardItem
{
	public Int32 itemKind ; // 보상아이템
	public Int32 itemCnt ; // 보상아이템
}

 public enum FilterType
{
	 ITEM = 1 , // 아이템
	 EQUIPMENT = 2 , // 장비
	 MATERIAL = 3 , // 재료
}

 public struct GuildDailyEventRankingRewardItem
{
	public Int32 itemKind ; // 보상아이템
	public Int32 itemCnt ; // 보상아이템
}

 public struct GuildRequireInfo
{
	public Int32 _max ; // 상한
	public Int32 _unit ; // 필요군수물자
	public Int32 _honor ; // 필요명성치
}

}
