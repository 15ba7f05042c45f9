/*
 * Loads the game's data tables at startup. LoadAll stores the ndt folder, then calls one Load per
 * table in a fixed order. Row tables go through the generic loader with their row type, and the
 * row count it returns is logged. GameDataT objects load their own registered tables from the
 * folder above ndt, and each of those tables is logged with its count. All Load calls share _root,
 * so LoadAll must set it before any load.
 */
using System.Collections.Generic;
using System.IO;
using NLibCs;
using BaseTable;

/// <summary>
/// The game's table list: each table with its data file under the ndt folder, loaded in the order
/// the tables need (a table whose rows read another table loads after it).
/// </summary>
public static class GameTables
{
	/// <summary>
	/// Set by LoadAll and read by both Load overloads. A later LoadAll call replaces it for every
	/// load after that.
	/// </summary>
	static string _root;

	/// <summary>
	/// The ISetRow and new() constraints let the loader create TRow objects and fill them from a
	/// file's rows for the given table.
	/// </summary>
	static void Load<TRow>(string file, ITable table) where TRow : ISetRow, new()
	{
		// Path.Combine throws on a null path, so calling this before LoadAll has set _root fails
		// here.
		int rows = NDataGenericLoader.Load<TRow>(Path.Combine(_root, file), table);
		// For example, a file with no readable rows logs "table item.ndt: 0 rows", which makes an
		// empty or missing table easy to spot.
		NDebug.Log("table {0}: {1} rows", file, rows);
	}

	// TableT tables load through their game data, from paths under the streaming assets folder.
	static void Load<T>(GameDataT<T> data) where T : class
	{
		// Combines _root with ".." without normalizing it, so the game data gets a path such as
		// "ndt/.." and resolves its own relative file paths, like GD_Monster's "ndt/common/...",
		// from there.
		data.Load(Path.Combine(_root, ".."));
		// Runs after data.Load, so each logged Count is the number of rows just loaded into that
		// registered table.
		foreach (KeyValuePair<string, ITableT> table in data.Tables)
			NDebug.Log("table {0}: {1} rows", table.Key, table.Value.Count);
	}

	/// <summary>
	/// There is no try/catch, so an exception from any single load stops every load listed after
	/// it.
	/// </summary>
	public static void LoadAll(string ndtRoot)
	{
		// Must come first: every Load below builds its path from this value.
		_root = ndtRoot;

		// buffs and stats
		Load<NrBuffElemInfo>("buffelem.ndt", TableBuffElemInfo.Instance);
		Load<NrTableBuffNameInfo>("buffname.ndt", TableBuffName.Instance);
		Load<NrBuffPackageDataInfo>("buffpackage.ndt", TableBuffPackageInfo.Instance);
		Load<NrBuffPaymentInfo>("buffpayment.ndt", TableBuffPaymentInfo.Instance);
		Load<NrBuffBlessInfo>("buffbless.ndt", TableBuffBlessInfo.Instance);
		Load<NrCityBuffInfo>("citybuff.ndt", TableCityBuffInfo.Instance);
		Load<NrStatDataInfo>("stat.ndt", TableStatInfo.Instance);
		Load<NrStatDefineDataInfo>("statdefine.ndt", TableStatDefineInfo.Instance);

		// items, equipment and crafting
		Load<NrItemDataInfo>("item.ndt", TableItemInfo.Instance);
		Load<NrCraftEquipmentAppearanceInfo>("craftappearance.ndt", TableCraftEquipmentAppearanceInfo.Instance);
		Load<NrCraftEquipmentMaterialnfo>("craftmaterial.ndt", TableCraftEquipmentMaterialInfo.Instance);
		Load<NrTermEquipmentInfoData>("termequipment.ndt", TableTermEquipmentInfo.Instance);
		Load<NrInventoryFilterData>("inventoryfilter.ndt", TableInventoryFilterInfo.Instance);
		Load<NrBootyInfoData>("booty.ndt", TableBootyInfo.Instance);
		// The tier colour table keeps the first row for each tier, so a repeated tier later in
		// tiercolor.ndt is dropped.
		Load<NrTierColorInfo>("tiercolor.ndt", TableTierColorInfo.Instance);

		// ships, shops and packages
		Load<NrShipDataInfo>("ship.ndt", TableShipInfo.Instance);
		Load<NrShipUpgradeDataInfo>("shipupgrade.ndt", TableShipUpgradeInfo.Instance);
		Load<NrShipResetEnchantPointInfo>("shipresetenchantpoint.ndt", TableShipResetEnchantPointInfo.Instance);
		Load<NrShopPackageInfo>("shoppackage.ndt", TableShopPackageInfo.Instance);
		Load<NrShopResourceDataInfo>("shopresource.ndt", TableShopResourceInfo.Instance);
		Load<NrShopStaminaDataInfo>("shopstamina.ndt", TableShopStaminaInfo.Instance);
		Load<NrGoldShopItemInfo>("goldshopitem.ndt", TableGoldShopItemInfo.Instance);
		Load<NrTablePvpShopItemInfo>("pvpshopitem.ndt", TablePvpShopItemInfo.Instance);
		Load<NrTablePvpShopItemPriceInfo>("pvpshopitemprice.ndt", TablePvpShopItemPriceInfo.Instance);
		Load<NrPackageInfoData>("package.ndt", TablePackageInfo.Instance);
		Load<NrPackageItemLabelInfo>("packageitemlabel.ndt", TablePackageItemLabel.Instance);

		// buildings, territory and field
		Load<NrBuildingDataInfo>("building.ndt", TableBuildingInfo.Instance);
		Load<NrBuildingDetailInfoData>("buildingdetail.ndt", TableBuildingDetailInfo.Instance);
		Load<NrBarrackDataInfo>("barrack.ndt", TableBarrackInfo.Instance);
		// Field isle rows read only their first column, Kind.
		Load<NrFieldIsleInfo>("fieldisle.ndt", TableFieldIsleInfo.Instance);
		Load<NrFieldResourceInfo>("fieldresource.ndt", TableFieldResourceInfo.Instance);
		Load<NrForestDataInfo>("forest.ndt", TableForestInfo.Instance);
		Load<NrChaoticData>("chaotic.ndt", TableChaoticInfo.Instance);
		Load<NrTerritoryNpcTooltipInfo>("territorynpctooltip.ndt", TableTerritoryNpcTooltipInfo.Instance);
		Load<NrPubDataInfo>("pub.ndt", TablePubInfo.Instance);
		Load<NrHelpInfo>("help.ndt", TableHelpInfo.Instance);
		// The restriction table keeps the first row for each type_unique value.
		Load<NrRestrictionInfo>("restriction.ndt", TableRestrictionInfo.Instance);

		// guild, TableT / GameDataT
		Load<NrGuildResearchInfo>("guildresearch.ndt", TableGuildResearchInfo.Instance);
		Load<NrGuildResearchUIInfo>("guildresearchui.ndt", TableGuildResearchUIInfo.Instance);
		Load<NrGuildSkillInfo>("guildskill.ndt", TableGuildSkillInfo.Instance);
		Load<NrGuildSkillUIInfo>("guildskillui.ndt", TableGuildSkillUIInfo.Instance);
		Load<NrGuildAuthDataInfo>("guildauth.ndt", TableGuildAuthInfo.Instance);
		Load<NrGuildRankAuthorityInfo>("guildrankauthority.ndt", TableGuildRankAuthorityInfo.Instance);
		Load<NrGuildAttendanceReward>("guildattendancereward.ndt", TableGuildAttendanceReward.Instance);
		Load<NrGuildActiveSkillDataInfo>("guildactiveskill.ndt", TableGuildActiveSkillInfo.Instance);
		// National flag rows read only their kind column.
		Load<NrGuildNationalFlagInfo>("guildnationalflag.ndt", TableGuildNationalFlagInfo.Instance);
		Load<NrGuildSymbolDataInfo>("guildsymbol.ndt", TableGuildSymbolInfo.Instance);
		Load(GD_Guild.Instance);
		// GD_Monster's constructor registers the pirate monster table, so this call loads
		// common_monster_pirate_info.txt relative to the folder above ndt.
		Load(GD_Monster.Instance);

		// heroes
		Load<NrTableHeroInfoData>("hero.ndt", TableHeroInfo.Instance);
		Load<NrTableHeroLevelInfoData>("herolevel.ndt", TableHeroLevelInfo.Instance);
		Load<NrTableHeroAdditionalBuffInfoData>("heroadditionalbuff.ndt", TableHeroAdditionalBuffInfo.Instance);
		Load<NrTableHeroPieceRecipeData>("heropiecerecipe.ndt", TableHeroPieceRecipe.Instance);
		Load<NrTableHeroPromotionRecipeData>("heropromotionrecipe.ndt", TableHeroPromotionRecipe.Instance);

		// quests, story and adventure
		Load<NrQuestDataInfo>("quest.ndt", TableQuestInfo.Instance);
		// Keyed by skill kind; a later row with the same skill kind is ignored.
		Load<NrTreasureCollectionInfo>("treasurecollection.ndt", TableTreasureCollectionInfo.Instance);
		Load<NrChallengeQuestDataInfo>("challengequest.ndt", TableChallengeQuestInfo.Instance);
		Load<NrStoryDataInfo>("story.ndt", TableStoryInfo.Instance);
		Load<NrStoryQuestDataInfo>("storyquest.ndt", TableStoryQuestInfo.Instance);
		Load<NrStoryQuestRewardDataInfo>("storyquestreward.ndt", TableStoryQuestRewardInfo.Instance);
		Load<NrStoryTriggerDataInfo>("storytrigger.ndt", TableStoryTriggerInfo.Instance);
		Load<NrAdventureStepDataInfo>("adventurestep.ndt", TableAdventureStepInfo.Instance);

		// events, rewards, gambling, chat filters, versions
		Load<NrMonthlyBonusPointData>("monthlybonuspoint.ndt", TableMonthlyBonusPointInfo.Instance);
		Load<NrMonthlyBonusInfo>("monthlybonus.ndt", TableMonthlyBonusInfo.Instance);
		Load<NrDailyEventInfoData>("dailyevent.ndt", TableDailyEventInfo.Instance);
		Load<NrDailyEventMissionInfoData>("dailyeventmission.ndt", TableDailyEventMissionInfo.Instance);
		Load<NrDailyEventRewardInfoData>("dailyeventreward.ndt", TableDailyEventRewardInfo.Instance);
		Load<NrDailyEventWeekRewardInfoData>("dailyeventweekreward.ndt", TableDailyEventWeekRewardInfo.Instance);
		Load<NrTableDailyBonusInfo>("dailybonus.ndt", TableDailyBonusInfo.Instance);
		// Each daily point row reads three columns in order: kind, required castle level and
		// required point.
		Load<NrDailyPointData>("dailypoint.ndt", TableDailyPointInfo.Instance);
		Load<NrFreeRewardData>("freereward.ndt", TableFreeReward.Instance);
		Load<NrTableArenaDailyRewardInfoData>("arenadailyreward.ndt", TableArenaDailyRewardInfo.Instance);
		Load<NrTableArenaSeasonRewardInfoData>("arenaseasonreward.ndt", TableArenaSeasonRewardInfo.Instance);
		Load<NrBattlePowerRewardInfo>("battlepowerreward.ndt", TableRewardBattlePowerDataInfo.Instance);
		Load<NrPlatformRewardInfo>("platformreward.ndt", TablePlatformRewardInfo.Instance);
		Load<NrChatPointInfoData>("chatpoint.ndt", TableChatPointInfo.Instance);
		Load<NrGambleDartDataInfo>("gambledart.ndt", TableGambleDartInfo.Instance);
		Load<NrGambleDiceDataInfo>("gambledice.ndt", TableGambleDiceInfo.Instance);
		Load<NrGamblingHouseDataInfo>("gamblinghouse.ndt", TableGamblingHouseInfo.Instance);
		Load<NrGamblingInfo>("gambling.ndt", TableGamblingInfo.Instance);
		Load<NrFilteringInfo>("filtering.ndt", TableFiltering.Instance);
		// The same row type, NrFilteringInfo, fills two separate tables from two different files.
		Load<NrFilteringInfo>("chatfiltering.ndt", TableChatFiltering.Instance);
		Load<NrNdtVersion>("ndtversion.ndt", TableNdtVersion.Instance);

		// inventory, guild gifts, hero items
		Load<NrEquipBattlePowerDataInfo>("equipbattlepower.ndt", TableEquipBattlePowerDataInfo.Instance);
		// Each slot type's tiers are sorted by NeedPoint as rows are added, so the row order in
		// equipmentbuff.ndt does not matter.
		Load<NrEquipmentBuffInfo>("equipmentbuff.ndt", TableEquipmentBuffInfo.Instance);
		// A guild gift keeps the first row for each item kind.
		Load<NrGuildGiftInfo>("guildgift.ndt", TableGuildGift.Instance);
		// Levels are kept in file order. GetGuildGiftLevel scans every row and takes the highest
		// level reached, so an exp of 150 against NeedExp values 0, 100 and 200 gives the level of
		// the 100 row.
		Load<NrGuildGiftLevelInfo>("guildgiftlevel.ndt", TableGuildGiftLevel.Instance);
		Load<NrCombinationItemInfo>("combinationitem.ndt", TableCombinationItemInfo.Instance);
		Load<NrTableHeroBootyRecipeData>("herobootyrecipe.ndt", TableHeroBootyRecipe.Instance);

		// client records
		Load<NrEquipAbilityCostInfo>("equipabilitycost.ndt", TableEquipAbilityCostInfo.Instance);

		// world map
		Load<NrLegendEmperorInfo>("legendemperor.ndt", TableLegendEmperorInfo.Instance);
	}
}
