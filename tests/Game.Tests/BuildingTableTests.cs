/*
 * Checks the building table and the other territory tables against .ndt fixtures and against rows
 * built cell by cell with Row: per-level lookups, the compound cells for needed buildings,
 * possession limits and workshop slots, the slot opening levels derived from all rows, and how
 * each table treats a repeated key. The tables are shared static instances, so the class runs in
 * the "Game" collection one test at a time, and every test loads what it reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseTable;
using GameLogic.BuffEx;
using NLibCs;
using Xunit;

using static Game.Tests.TestPaths;

namespace Game.Tests
{
	[Collection("Game")]
	public class BuildingTableTests
	{
		/// <summary>
		/// Buff elements load first because building rows carry element objects, such as the farm's
		/// 101 and 102; the building file must give 11 rows.
		/// </summary>
		static TableBuildingInfo LoadBuildings()
		{
			Assert.Equal(3, Load<NrBuffElemInfo>("buffelem.ndt", TableBuffElemInfo.Instance));
			Assert.Equal(11, Load<NrBuildingDataInfo>("building.ndt", TableBuildingInfo.Instance));
			return TableBuildingInfo.Instance;
		}

		/// <summary>
		/// A 26-cell row with all else fixed: kind is cell 0, level cell 4, needed buildings cell
		/// 12, limits cell 14, v0 cell 17 and workshop slots cell 23.
		/// </summary>
		static NrBuildingDataInfo Building(int kind, int level, string need = "", string limits = "", float v0 = 0, string work = "")
		{
			return Row<NrBuildingDataInfo>(kind, "B", "B", 1, level, 0, 0, 0, 0, 0, 0, 0, need, 1, limits, 0, 0, v0, 0, 0, 0, 0, 0, work, "", 0);
		}

		[Fact]
		public void Buildings_LoadLevelsLimitsAndOpenLevels()
		{
			var t = LoadBuildings();
			// Get(kind, level) and Get(kind).Get(level) give the same row object; a missing level
			// or kind gives null, not an exception.
			Assert.Equal(1, t.Get(1, 1).buildingLevel);
			Assert.Same(t.Get(1).Get(2), t.Get(1, 2));
			var castle3 = t.Get(1, 3);
			Assert.Equal((300, 5001, 400), (castle3.buildTime, castle3.buildCostItmeKind, castle3.battlePower));
			Assert.Equal(new Dictionary<int, int> { { 2, 2 }, { 26, 2 } }, castle3.dicNeedBuilding);
			Assert.Equal(new Dictionary<int, int> { { 2, 4 }, { 26, 1 }, { 28, 1 } }, castle3.dicOtherPossessionLimit);
			Assert.Null(t.Get(1, 4));
			Assert.Null(t.Get(99, 1));

			var farm1 = t.Get(2, 1);
			Assert.True(farm1.removable);
			Assert.Equal(10f, farm1.value[0]);
			// Workshop slots are stored flat, six numbers per group: one group at farm level 1,
			// two at level 2.
			Assert.Equal(new[] { 5, 1, 2, 3, 4, 5 }, farm1.listWorkShopSlot);
			Assert.Equal(new[] { 101, 102 }, farm1.buffElems.Select(e => e.uid));
			Assert.Equal(new[] { 5, 2, 2, 3, 4, 5, 6, 1, 1, 1, 1, 1 }, t.Get(2, 2).listWorkShopSlot);
			Assert.False(t.Get(1, 1).removable);

			// The farm's own limit is 3; the castle's "&" limits lower it to 1 and 2 at levels 1 and 2.
			Assert.Equal(1, t.GetPossessionLimitCount(2, 1));
			Assert.Equal(2, t.GetPossessionLimitCount(2, 2));
			// From level 3 on, including level 9, the farm's own limit 3 holds; an unknown kind
			// gives 0.
			Assert.Equal(3, t.GetPossessionLimitCount(2, 3));
			Assert.Equal(3, t.GetPossessionLimitCount(2, 9));
			Assert.Equal(0, t.GetPossessionLimitCount(99, 1));

			// A miss (farm level 9) leaves the one-null list unchanged; a hit replaces it with
			// that level's elements, only 103.
			var elems = new List<NrBuffElemInfo> { null };
			Assert.False(t.GetBuffElems(2, 9, ref elems));
			Assert.Single(elems);
			Assert.True(t.GetBuffElems(2, 2, ref elems));
			Assert.Equal(new[] { 103 }, elems.Select(e => e.uid));

			// Munition levels 2 and 3 open up to 2 and 4 slots (0-based index below the count).
			Assert.Equal(new[] { 2, 2, 3, 3, -1 }, Enumerable.Range(0, 5).Select(t.GetBuildingLevelForMunitionNextOpen));
			// Hero hall level 2 holds 1 slot, level 3 holds 3: slots 2 and 3 both open at level 3.
			Assert.Equal(new[] { -1, 2, 3, 3, -1 }, Enumerable.Range(0, 5).Select(t.GetBuildingLevelForHeroHallOpen));

			// Details group rows by building kind in file order; a kind with no rows gives null
			// rather than an empty list.
			Assert.Equal(3, Load<NrBuildingDetailInfoData>("buildingdetail.ndt", TableBuildingDetailInfo.Instance));
			var details = TableBuildingDetailInfo.Instance;
			Assert.Equal(new[] { "DETAIL_TITLE_1", "DETAIL_TITLE_2" }, details.Get(1).Select(d => d.Title));
			Assert.Equal((5, 1), (details.Get(1)[1].Related_stat_Kind, details.Get(1)[1].Buff_Display_flag));
			Assert.Equal("icon_bread", Assert.Single(details.Get(2)).IconName);
			Assert.Null(details.Get(99));
		}

		[Fact]
		public void BuildingRow_CompoundCells()
		{
			// Needed buildings: kind/level token pairs; an odd token count drops the column.
			Assert.Equal(new Dictionary<int, int> { { 3, 2 }, { 7, 1 } }, Building(1, 1, "(3:2)(7:1)(3:9)").dicNeedBuilding);
			// Kind 3 above keeps its first level 2, not the later 9; a level that isn't a whole
			// number throws FormatException instead of being skipped.
			Assert.Empty(Building(1, 1, "(3:2)(7)").dicNeedBuilding);
			Assert.Throws<FormatException>(() => Building(1, 1, "(3:2.5)"));

			// Limits: "&" or brackets between pairs; kinds of zero or below are skipped, the first pair wins.
			Assert.Equal(new Dictionary<int, int> { { 2, 3 }, { 5, 1 } }, Building(1, 1, limits: "2:3&(0:4)&5:1(2:9)(-1:2)").dicOtherPossessionLimit);

			// Workshop slots: six fields per group, a group with a first number of zero or a short group is skipped.
			Assert.Equal(new[] { 4, 1, 2, 3, 4, 5 }, Building(1, 1, work: "(3:1)(4:1:2:3:4:5)(0:1:1:1:1:1)").listWorkShopSlot);
			// Empty fields in a group read as 0, so a group with only its first number still
			// counts.
			Assert.Equal(new[] { 7, 0, 0, 0, 0, 0 }, Building(1, 1, work: "(7:::::)").listWorkShopSlot);
		}

		[Fact]
		public void BuildingOpenLevels_RebuiltAfterReload()
		{
			var t = LoadBuildings();
			Assert.Equal(2, t.GetBuildingLevelForMunitionNextOpen(0));
			Assert.Equal(2, t.GetBuildingLevelForHeroHallOpen(1));

			// After Clear only kinds 26 and 28 remain, and their level 5 and level 4 rows with v0
			// 1 and 2 move the answers to 5 and 4, so the open levels follow Add; loading again
			// restores 2 and 2.
			t.Clear();
			t.Add(Building(26, 1));
			t.Add(Building(26, 5, v0: 1));
			t.Add(Building(28, 1));
			t.Add(Building(28, 4, v0: 2));
			Assert.Equal(5, t.GetBuildingLevelForMunitionNextOpen(0));
			Assert.Equal(4, t.GetBuildingLevelForHeroHallOpen(1));

			LoadBuildings();
			Assert.Equal(2, t.GetBuildingLevelForMunitionNextOpen(0));
			Assert.Equal(2, t.GetBuildingLevelForHeroHallOpen(1));
		}

		[Fact]
		public void TerritoryTables_LoadAndLookUp()
		{
			var barracks = TableBarrackInfo.Instance;
			Assert.Equal(3, Load<NrBarrackDataInfo>("barrack.ndt", barracks));
			// Three barrack rows give two army classes; a row without a skill reads kind and level
			// 0.
			Assert.Equal(new[] { 1, 2 }, barracks.GetArmyClasses());
			var bow = barracks.Get(2);
			Assert.Equal((12, (short)3, 2.5f, 1f, 1), (bow.SkillKind, bow.SkillLevel, bow.CureTime, bow.CoaxTime, bow.HonorOfMedal));
			Assert.Equal((0, (short)0), (barracks.Get(1).SkillKind, barracks.Get(1).SkillLevel));
			Assert.Equal("Tier_002", bow.TierSpriteName);
			// The tier number is padded to three digits, so 12 gives "Tier_012".
			Assert.Equal("Tier_012", NrBarrackDataInfo.GetTierSpriteName(12));
			Assert.Null(barracks.Get(9));

			Assert.Equal(2, Load<NrFieldIsleInfo>("fieldisle.ndt", TableFieldIsleInfo.Instance));
			// Field isles are keyed by their kind, so 1002 is found and 1 is not.
			Assert.Equal(1002, TableFieldIsleInfo.Instance.Get(1002).Kind);
			Assert.Null(TableFieldIsleInfo.Instance.Get(1));

			Assert.Equal(2, Load<NrFieldResourceInfo>("fieldresource.ndt", TableFieldResourceInfo.Instance));
			var mine = TableFieldResourceInfo.Instance.Get(2);
			Assert.Equal((120000L, 3001, "RES_DESC_2", 2, "BONUS_2"), (mine.resourceSize, mine.monstertKind, mine.instruction, mine.alramLevel, mine.bonusName));
			Assert.Null(TableFieldResourceInfo.Instance.Get(3));

			Assert.Equal(2, Load<NrForestDataInfo>("forest.ndt", TableForestInfo.Instance));
			var forest = TableForestInfo.Instance.Get(1);
			Assert.Equal((4, 2, 3), (forest.posIndex, forest.needBuildingKind, forest.needBuildingLevel));
			Assert.Equal(new[] { 1, 3, 5 }, forest.listEmptyDummyIndex);
			var bare = TableForestInfo.Instance.Get(2);
			// Forest 2 has no building need (kind and level 0) and an empty dummy index list.
			Assert.Equal((0, 0), (bare.needBuildingKind, bare.needBuildingLevel));
			Assert.Empty(bare.listEmptyDummyIndex);

			var chaotic = TableChaoticInfo.Instance;
			Assert.Equal(3, Load<NrChaoticData>("chaotic.ndt", chaotic));
			// Castle levels map to chaotic rows by band: a negative level finds none, 0 and 4 give
			// row 1, 7 row 2, and 10 and 50 row 3.
			Assert.Null(chaotic.GetByCastleLevel(-1));
			Assert.Equal(new[] { 1, 1, 2, 3, 3 }, new[] { 0, 4, 7, 10, 50 }.Select(l => chaotic.GetByCastleLevel(l).Kind));
			Assert.Equal(120, chaotic.Get(2).IncreaseTime);

			var tips = TableTerritoryNpcTooltipInfo.Instance;
			Assert.Equal(2, Load<NrTerritoryNpcTooltipInfo>("territorynpctooltip.ndt", tips));
			Assert.Equal("NPC_TOOLTIP_2", tips.Get(2).npc_tooltip_desc);
			// GetIndex gives a row's position or -1; GetByIndex past the end gives null rather
			// than throwing.
			Assert.Equal((1, -1), (tips.GetIndex(2), tips.GetIndex(9)));
			Assert.Same(tips.Get(1), tips.GetByIndex(0));
			Assert.Null(tips.GetByIndex(2));
			Assert.Equal(new[] { 1, 2 }, tips.ToArray().Select(i => i.npc_tooltip_kind));

			Assert.Equal(2, Load<NrPubDataInfo>("pub.ndt", TablePubInfo.Instance));
			var pub = TablePubInfo.Instance.Get(2);
			Assert.Equal((3, 10L, 180L, "PUB_DESC_2"), (pub.HirePubLevel, pub.HireSilver, pub.HireTime, pub.Instruction));
			Assert.Null(TablePubInfo.Instance.Get(3));

			Assert.Equal(2, Load<NrHelpInfo>("help.ndt", TableHelpInfo.Instance));
			var help = TableHelpInfo.Instance.Get(2);
			Assert.Equal(("DLG_BARRACK", (short)2, "icon_barrack", "HELP_DESC_2", 2), (help.DLGNAME, help.PRIORITY, help.HELPICON_NAME, help.HELPDESC, help.GROUPTYPE));
			Assert.Equal(2, TableHelpInfo.Instance.Count());

			Assert.Equal(2, Load<NrRestrictionInfo>("restriction.ndt", TableRestrictionInfo.Instance));
			var restriction = TableRestrictionInfo.Instance.Get(2);
			Assert.Equal(("RESTRICTION_TITLE_2", "RESTRICTION_REASON_2", "RESTRICTION_MSG_2"), (restriction.title, restriction.reason, restriction.msg));
			Assert.Null(TableRestrictionInfo.Instance.Get(3));
		}

		[Fact]
		public void TerritoryTables_DuplicateKeys()
		{
			// Loading first makes key 1 exist: barracks by Kind, pubs by Tier and help by NO
			// refuse a second row with ArgumentException.
			Load<NrBarrackDataInfo>("barrack.ndt", TableBarrackInfo.Instance);
			Load<NrPubDataInfo>("pub.ndt", TablePubInfo.Instance);
			Load<NrHelpInfo>("help.ndt", TableHelpInfo.Instance);
			Assert.Throws<ArgumentException>(() => TableBarrackInfo.Instance.Add(new NrBarrackDataInfo { Kind = 1 }));
			Assert.Throws<ArgumentException>(() => TablePubInfo.Instance.Add(new NrPubDataInfo { Tier = 1 }));
			Assert.Throws<ArgumentException>(() => TableHelpInfo.Instance.Add(new NrHelpInfo { NO = 1 }));

			// The field tables keep the last row of a kind, forests, chaotic rows and buildings the first.
			Load<NrFieldIsleInfo>("fieldisle.ndt", TableFieldIsleInfo.Instance);
			var isle = new NrFieldIsleInfo { Kind = 1001 };
			TableFieldIsleInfo.Instance.Add(isle);
			Assert.Same(isle, TableFieldIsleInfo.Instance.Get(1001));
			Load<NrFieldResourceInfo>("fieldresource.ndt", TableFieldResourceInfo.Instance);
			var res = new NrFieldResourceInfo { kind = 1 };
			TableFieldResourceInfo.Instance.Add(res);
			Assert.Same(res, TableFieldResourceInfo.Instance.Get(1));

			Load<NrForestDataInfo>("forest.ndt", TableForestInfo.Instance);
			TableForestInfo.Instance.Add(new NrForestDataInfo { forestId = 1 });
			// posIndex 4 is the file row's value, so the added forest row was dropped; LevelGap 0
			// below shows the same for chaotic rows.
			Assert.Equal(4, TableForestInfo.Instance.Get(1).posIndex);
			Load<NrChaoticData>("chaotic.ndt", TableChaoticInfo.Instance);
			TableChaoticInfo.Instance.Add(new NrChaoticData { Kind = 1, LevelGap = 99 });
			Assert.Equal(0, TableChaoticInfo.Instance.Get(1).LevelGap);

			// A second building row of a kind and level 1 is kept as a level row, not as the base.
			var t = LoadBuildings();
			var castle = t.Get(1);
			t.Add(Building(1, 1));
			Assert.Same(castle, t.Get(1, 1));
			Assert.Equal(3, castle.listLevelData.Count);

			// Tooltips and building details keep every row; lookups find the first.
			var tips = TableTerritoryNpcTooltipInfo.Instance;
			Load<NrTerritoryNpcTooltipInfo>("territorynpctooltip.ndt", tips);
			tips.Add(new NrTerritoryNpcTooltipInfo { npc_tooltip_kind = 1, npc_tooltip_desc = "X" });
			// The added tooltip is counted, yet Get and GetIndex still reach the file's kind 1 row
			// at index 0.
			Assert.Equal((3, "NPC_TOOLTIP_1", 0), (tips.Count, tips.Get(1).npc_tooltip_desc, tips.GetIndex(1)));
			Load<NrBuildingDetailInfoData>("buildingdetail.ndt", TableBuildingDetailInfo.Instance);
			TableBuildingDetailInfo.Instance.Add(new NrBuildingDetailInfoData { BuildingKind = 2, LineNumber = 2 });
			Assert.Equal(new[] { 1, 2 }, TableBuildingDetailInfo.Instance.Get(2).Select(d => d.LineNumber));
		}
	}
}
