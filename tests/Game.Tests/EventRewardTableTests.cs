/*
 * Loads event, reward, gambling, filtering and version tables from the test .ndt files through
 * Load, then asserts the parsed fields and lookup rules of each table singleton. Each fact loads a
 * table into its shared Instance before it queries it, so every query depends on the Load call
 * above it in the same fact. The last fact loads a table and then adds rows by hand, to pin down
 * what each table does with a repeated key. It also builds single rows through Row to show which
 * malformed cells throw and which keep their defaults. The Game collection stops xUnit from
 * running these facts at the same time as the other classes in that collection, which share these
 * singletons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseTable;
using NLibCs;
using Xunit;

using static Game.Tests.TestPaths;

namespace Game.Tests
{
	[Collection("Game")]
	public class EventRewardTableTests
	{
		/// <summary>
		/// Projects each Item to a (kind, num) tuple, so that a whole reward list can be compared
		/// with a tuple array in one Assert.Equal.
		/// </summary>
		static IEnumerable<(int, int)> Items(IEnumerable<Item> items) => items.Select(i => (i.kind, i.num));

		/// <summary>
		/// GetDatasCurrentStep hands back an enumerator rather than an enumerable, so LINQ can't
		/// read it directly. This drains the enumerator into a list from its current position,
		/// which consumes it.
		/// </summary>
		static List<T> ToList<T>(IEnumerator<T> e)
		{
			var list = new List<T>();
			while (e.MoveNext())
				list.Add(e.Current);
			return list;
		}

		[Fact]
		public void MonthlyBonus_PointStepsAndRewardRows()
		{
			var p = TableMonthlyBonusPointInfo.Instance;
			// The number Load returns is checked against the number of rows the fixture is
			// expected to hold, here four.
			Assert.Equal(4, Load<NrMonthlyBonusPointData>("monthlybonuspoint.ndt", p));
			// With rows of Kind 100, 300, 600 and 1000 loaded, 650 picks the 600 row and 5000
			// picks the 1000 row. 50 is below the lowest Kind, so it gives null.
			Assert.Equal(600, p.GetPaymentPoint(650).Kind);
			Assert.Equal(1000, p.GetPaymentPoint(5000).Kind);
			Assert.Null(p.GetPaymentPoint(50));
			// Row 100 carries an achievement reward of kind 5001 with num 10, and an image item
			// kind of 5001.
			Assert.Equal((5001, 10, 5001), (p.Get(100).AchievementReward.kind, p.Get(100).AchievementReward.num, p.Get(100).ImageItemKind));
			// A row with no achievement reward cell gives a null AchievementReward rather than an
			// empty item.
			Assert.Null(p.Get(1000).AchievementReward);
			// The fixture spans two table steps. GetLastPaymentPointCurrentStep gives 2 for step 1
			// and 3 for step 2.
			Assert.Equal(2, p.GetMaxTableStep());
			Assert.Equal(2, p.GetLastPaymentPointCurrentStep(1));
			Assert.Equal(3, p.GetLastPaymentPointCurrentStep(2));
			// Step 1 holds the 100 and 300 rows, in that order.
			Assert.Equal(new[] { 100, 300 }, ToList(p.GetDatasCurrentStep(1)).Select(d => d.Kind));
			// sorted by step within the table step; a step past the end repeats the last one
			Assert.Equal(new[] { 1000, 600 }, ToList(p.GetDatasCurrentStep(2)).Select(d => d.Kind));
			Assert.Equal(new[] { 1000, 600 }, ToList(p.GetDatasCurrentStep(7)).Select(d => d.Kind));

			var m = TableMonthlyBonusInfo.Instance;
			Assert.Equal(2, Load<NrMonthlyBonusInfo>("monthlybonus.ndt", m));
			// GetByKind returns the row object itself, so several fields can be read from `one`
			// without another lookup.
			var one = m.GetByKind(1);
			Assert.Equal((1, 2, 9900, 1), (one.Monthly_Group, one.Price_Type, one.Item_Price, one.Monthly_ViewFlag));
			// Kind 1 has two reward groups: the first holds a single item, and the second holds
			// three.
			Assert.Equal(2, one.MonthlyRewardItems.Count);
			Assert.Equal(new[] { (10, 2) }, Items(one.MonthlyRewardItems[0].RewardItems));
			Assert.Equal(new[] { (11, 1), (12, 3), (13, 4) }, Items(one.MonthlyRewardItems[1].RewardItems));
			// String cells come back unchanged, and numeric cells such as volume 30, discount 10
			// and premium point 300 are parsed to ints.
			Assert.Equal(("MONTHLY_TITLE_1", "icon_monthly", "atlas_shop", 30, 10, "MONTHLY_DESC_1", 300),
				(one.Product_Title, one.Item_Icon, one.Item_Icon_Atlas, one.Product_ITem_Vol, one.Product_Discount, one.Product_desc, one.PrimiumPoint));
			// The gold and tree cells each hold an ID and a text key, which are split into
			// separate fields.
			Assert.Equal((1001, "GOLD_TEXT", 1002, "WOOD_TEXT"), (one.GoldID, one.GoldString, one.TreeID, one.TreeString));
			// "1003" has one part and an empty cell none: both keep the defaults
			Assert.Equal((0, "", 0, ""), (one.IronID, one.IronString, one.SilverID, one.SilverString));
			Assert.Equal((1005, "ACCEL_TEXT"), (one.AccelID, one.AccelString));
			// Kind 1 has Monthly_ViewFlag 1 and is visible. Kind 2 is asserted not visible further
			// down.
			Assert.True(one.IsVisible);
			var two = m.GetByKind(2);
			// Kind 2 has exactly one reward group; Single would throw if there were more or none.
			Assert.Equal(new[] { (20, 1) }, Items(two.MonthlyRewardItems.Single().RewardItems));
			// Kind 2 fills the silver pair that kind 1 left at its defaults, and leaves gold at 0.
			Assert.Equal((1004, "SILVER_TEXT", 0), (two.SilverID, two.SilverString, two.GoldID));
			Assert.False(two.IsVisible);
			// A kind with no row gives null instead of throwing.
			Assert.Null(m.GetByKind(3));
			// getList()[2] is the same object as GetByKind(2), so indexing the list with 2 reaches
			// kind 2's row.
			Assert.Same(m.getList()[2], two);
		}

		[Fact]
		public void DailyEvents_BonusPointsAndFreeReward()
		{
			Assert.Equal(2, Load<NrDailyEventInfoData>("dailyevent.ndt", TableDailyEventInfo.Instance));
			var ev = TableDailyEventInfo.Instance.Get(1);
			// Row 1 lists five mission IDs in cell order.
			Assert.Equal(new[] { 101, 102, 103, 104, 105 }, ev.MisisonIDs);
			Assert.Equal(1, ev.WeeklyRewardID);
			// Row 2 names only two missions, but MisisonIDs still has five entries, with the rest
			// at 0.
			Assert.Equal(new[] { 201, 202, 0, 0, 0 }, TableDailyEventInfo.Instance.Get(2).MisisonIDs);

			Assert.Equal(2, Load<NrDailyEventMissionInfoData>("dailyeventmission.ndt", TableDailyEventMissionInfo.Instance));
			var mission = TableDailyEventMissionInfo.Instance.Get(101);
			Assert.Equal((1, 5, "DAILY_MISSION_101", "DAILY_MISSION_DESC_101", 11),
				(mission.SubKey, mission.SetNumLevel, mission.NameKey, mission.DescKey, mission.RankingRewardID));
			// The five grade columns are read into three parallel arrays, each indexed by grade.
			Assert.Equal(new[] { 10, 20, 30, 40, 50 }, mission.GradeConditionPoint);
			Assert.Equal(new[] { 5001, 5001, 5001, 5002, 5002 }, mission.GradeRewardKind);
			Assert.Equal(new[] { 1, 2, 3, 1, 2 }, mission.GradeRewardCount);
			Assert.Equal(new[] { 1, 3 }, mission.listConditionID); // "1;x;0;3": x and 0 dropped
			// A mission with no sub-condition cell gets an empty list rather than null.
			Assert.Empty(mission.listSubConditionID);
			Assert.Equal(new[] { 8, 9 }, TableDailyEventMissionInfo.Instance.Get(102).listSubConditionID);

			Assert.Equal(2, Load<NrDailyEventRewardInfoData>("dailyeventreward.ndt", TableDailyEventRewardInfo.Instance));
			var reward = TableDailyEventRewardInfo.Instance.Get(11);
			Assert.Equal((101, 1, 3), (reward.MissionID, reward.MinRanking, reward.MaxRanking));
			// Ranking rewards keep their cell order, which gives (5001, 100) and then (5002, 5).
			Assert.Equal(new[] { (5001, 100), (5002, 5) }, reward.listRewards.Select(r => (r.itemKind, r.itemCnt)));
			Assert.Equal(2, Load<NrDailyEventWeekRewardInfoData>("dailyeventweekreward.ndt", TableDailyEventWeekRewardInfo.Instance));
			var week = TableDailyEventWeekRewardInfo.Instance.Get(1);
			Assert.Equal(new[] { (7001, 1), (5001, 500) }, week.listRewards.Select(r => (r.itemKind, r.itemCnt)));
			// Week reward row 2 covers rankings 2 to 10.
			Assert.Equal((2, 10), (TableDailyEventWeekRewardInfo.Instance.Get(2).MinRanking, TableDailyEventWeekRewardInfo.Instance.Get(2).MaxRanking));

			var bonus = TableDailyBonusInfo.Instance;
			Assert.Equal(3, Load<NrTableDailyBonusInfo>("dailybonus.ndt", bonus));
			var first = bonus.Get(1);
			// Each daily bonus row holds seven day entries, with index 0 for day 1 and index 6 for
			// day 7.
			Assert.Equal(7, first.dbsItemData.Count);
			Assert.Equal(((short)1, (short)99), (first.dbsMinLevel, first.dbsMaxLevel));
			var day1 = first.dbsItemData[0];
			Assert.Equal(((short)1, 20240101L, "icon_day1", "atlas_daily", (short)0), (day1.dbsDailyType, day1.dbsDailyTime, day1.dbsIconName, day1.dbsIconAltas, day1.dbsDailyFx1));
			Assert.Equal(new[] { (101, 10) }, day1.dbstem.Select(i => (i.itemKind, i.itemCnt)));
			// Day 1 has no extra items, and exitem is empty rather than null.
			Assert.Empty(day1.exitem);
			var day7 = first.dbsItemData[6];
			// Day 7 is index 6, and its first item is kind 101 + 6 with count 16.
			Assert.Equal((101 + 6, 16), (day7.dbstem[0].itemKind, day7.dbstem[0].itemCnt));
			Assert.Equal(new[] { (201, 1), (202, 2) }, day7.exitem.Select(i => (i.itemKind, i.itemCnt)));
			Assert.Equal(((short)2, "icon_day7"), (first.dbsItemData[1].dbsDailyType, day7.dbsIconName));
			// From week 0 at castle level 50, the next week is row 1. After week 1, at the same
			// level, there is none.
			Assert.Same(first, bonus.GetNextWeek(0, 50));
			Assert.Null(bonus.GetNextWeek(1, 50));
			// the week after 11 is chosen among the last-week rows by castle level
			Assert.Same(bonus.Get(12), bonus.GetNextWeek(11, 5));
			Assert.Same(bonus.Get(13), bonus.GetNextWeek(11, 15));
			Assert.Null(bonus.GetNextWeek(11, 50));
			// after a final week the next is again chosen among the final-week rows
			Assert.Same(bonus.Get(12), bonus.GetNextWeek(12, 5));
			Assert.Same(bonus.Get(13), bonus.GetNextWeek(13, 15));
			// Rows 12 and 13 count as last weeks, and row 11 does not.
			Assert.True(bonus.IsLastWeek(13) && !bonus.IsLastWeek(11));

			var points = TableDailyPointInfo.Instance;
			Assert.Equal(3, Load<NrDailyPointData>("dailypoint.ndt", points));
			// GetMaxPoint and GetMaxCount give 250 and 2 for argument 4, and 500 and 3 for
			// argument 9.
			Assert.Equal((250, 2), (points.GetMaxPoint(4), points.GetMaxCount(4)));
			Assert.Equal((500, 3), (points.GetMaxPoint(9), points.GetMaxCount(9)));
			// Argument 0 gives 0 for both values. GetMaxCount is cast to int so that the tuple
			// compares with int literals.
			Assert.Equal((0, 0), (points.GetMaxPoint(0), (int)points.GetMaxCount(0)));
			// GetLevel maps 50 points to level 0, 300 to level 2 and 500 to level 3.
			Assert.Equal((0, 2, 3), ((int)points.GetLevel(50), (int)points.GetLevel(300), (int)points.GetLevel(500)));

			var free = TableFreeReward.Instance;
			Assert.Equal(3, Load<NrFreeRewardData>("freereward.ndt", free));
			var gem = free.Get(3);
			// Free reward row 3 needs castle level 10 and pays item kind 4, count 5.
			Assert.Equal((10, "icon_gem", 5, 4, 5), (gem._castleLevelMin, gem._rewardIcon, gem._rewardIconValue, gem._kind, gem._count));
			// GetCount gives 0, 100, 200, 200 and 5 for 0, 1, 5, 9 and 30, so 5 and 9 share a
			// result.
			Assert.Equal((0, 100, 200, 200, 5), (free.GetCount(0), free.GetCount(1), free.GetCount(5), free.GetCount(9), free.GetCount(30)));
			// GetRewardValue returns the row's _count of 5 for its own _kind 4, and 0 for kind 3.
			Assert.Equal((5, 0), (gem.GetRewardValue(4), gem.GetRewardValue(3)));
		}

		[Fact]
		public void ArenaBattlePowerPlatformAndChatPoints()
		{
			Assert.Equal(2, Load<NrTableArenaDailyRewardInfoData>("arenadailyreward.ndt", TableArenaDailyRewardInfo.Instance));
			var daily = TableArenaDailyRewardInfo.Instance.Get(1);
			// Daily arena row 1 covers rank 1 only and pays 50 points.
			Assert.Equal((1, 1, 50), (daily.minRanking, daily.maxRanking, daily.rewardPoint));
			Assert.Equal(new[] { (5001, 300), (7001, 2) }, daily.listRewardItems.Select(r => (r.itemKind, r.itemCnt)));
			Assert.Equal((2, 10), (TableArenaDailyRewardInfo.Instance.Get(2).minRanking, TableArenaDailyRewardInfo.Instance.Get(2).maxRanking));
			// There is no third daily row, so Get(3) is null.
			Assert.Null(TableArenaDailyRewardInfo.Instance.Get(3));

			Assert.Equal(2, Load<NrTableArenaSeasonRewardInfoData>("arenaseasonreward.ndt", TableArenaSeasonRewardInfo.Instance));
			var season = TableArenaSeasonRewardInfo.Instance.Get(1);
			Assert.Equal(901, season.rewardLordTitleKind);
			Assert.Equal(new[] { (5001, 3000), (7002, 1) }, season.listRewardItems.Select(r => (r.itemKind, r.itemCnt)));
			// Season row 2 reaches rank 50 and grants no lord title, so the title kind is 0.
			Assert.Equal((50, 0), (TableArenaSeasonRewardInfo.Instance.Get(2).maxRanking, TableArenaSeasonRewardInfo.Instance.Get(2).rewardLordTitleKind));

			var power = TableRewardBattlePowerDataInfo.Instance;
			Assert.Equal(2, Load<NrBattlePowerRewardInfo>("battlepowerreward.ndt", power));
			// GetKeyArray lists the loaded keys in ascending order: 1 and 2.
			Assert.Equal(new[] { 1, 2 }, power.GetKeyArray());
			Assert.Equal(50000, power.Get(2).rwdBattlePower);
			Assert.Equal(new[] { (5001, 300), (7001, 1) }, power.Get(2).rwdItemData.Select(r => (r.itemKind, r.itemCnt)));
			Assert.Null(power.Get(9));

			Assert.Equal(2, Load<NrPlatformRewardInfo>("platformreward.ndt", TablePlatformRewardInfo.Instance));
			// GetList keeps load order, so 8001 comes before 8002.
			Assert.Equal(new[] { 8001, 8002 }, TablePlatformRewardInfo.Instance.GetList().Select(r => r.rewardItemID));

			Assert.Equal(3, Load<NrChatPointInfoData>("chatpoint.ndt", TableChatPointInfo.Instance));
			// Chat point keys are sparse: key 5 exists with 10 points and key 4 does not.
			Assert.Equal(10, TableChatPointInfo.Instance.Get(5).Point);
			Assert.Null(TableChatPointInfo.Instance.Get(4));
		}

		[Fact]
		public void Gambling_DartDiceHouseAndFreeCounts()
		{
			Assert.Equal(2, Load<NrGambleDartDataInfo>("gambledart.ndt", TableGambleDartInfo.Instance));
			var dart = TableGambleDartInfo.Instance.Get(2);
			// The jackpot cell is parsed into a byte array of three values.
			Assert.Equal(new byte[] { 15, 25, 40 }, dart.JackPot);
			Assert.Equal((2, 3001), ((int)dart.FreeCount, dart.PackageID));
			Assert.Null(TableGambleDartInfo.Instance.Get(3));

			Assert.Equal(2, Load<NrGambleDiceDataInfo>("gambledice.ndt", TableGambleDiceInfo.Instance));
			var dice = TableGambleDiceInfo.Instance.Get(2);
			// FreeCount is cast to int so that the whole tuple compares with int literals.
			Assert.Equal((200, 160, 50, 10, 2), (dice.BonusBread, dice.BonusWood, dice.BonusIron, dice.BonusSilver, (int)dice.FreeCount));

			Assert.Equal(2, Load<NrGamblingHouseDataInfo>("gamblinghouse.ndt", TableGamblingHouseInfo.Instance));
			var house = TableGamblingHouseInfo.Instance.Get(1);
			// House row 1 allows 10 plays. Each play costs item 5001, with a base of 100 and an
			// increment of 50.
			Assert.Equal((10, 5001, 100, 50), ((int)house.MaxPlayCount, house.CostID, (int)house.CostBase, (int)house.CostAdd));
			Assert.Null(TableGamblingHouseInfo.Instance.Get(3));

			Assert.Equal(2, Load<NrGamblingInfo>("gambling.ndt", TableGamblingInfo.Instance));
			// FreeCount parses to a short array with two entries.
			Assert.Equal(new short[] { 1, 1 }, TableGamblingInfo.Instance.Get(1).FreeCount);
			Assert.Equal(new short[] { 2, 3 }, TableGamblingInfo.Instance.Get(2).FreeCount); // "{2,3}"
		}

		[Fact]
		public void ChatFilteringAndTableVersions()
		{
			Assert.Equal(2, Load<NrFilteringInfo>("filtering.ndt", TableFiltering.Instance));
			// The general filter list keeps load order and pairs each word with its iKind.
			Assert.Equal(new[] { (1, "badword"), (2, "spamlink") }, TableFiltering.Instance.GetList().Select(f => (f.iKind, f.strFilteringData)));
			// The chat filter table reuses the NrFilteringInfo row type, but it is loaded from its
			// own file into its own list.
			Assert.Equal(2, Load<NrFilteringInfo>("chatfiltering.ndt", TableChatFiltering.Instance));
			Assert.Equal(new[] { "rudeword", "scamlink" }, TableChatFiltering.Instance.GetList().Select(f => f.strFilteringData));

			var versions = TableNdtVersion.Instance;
			Assert.Equal(2, Load<NrNdtVersion>("ndtversion.ndt", versions));
			Assert.Equal(new[] { "item_3", "building_2" }, versions.Get(1).NdtVersion); // trailing ';' dropped
			// A version cell holding one name gives a one-element array.
			Assert.Equal(new[] { "item_4" }, versions.Get(2).NdtVersion);
			Assert.Null(versions.Get(3));
		}

		[Fact]
		public void DuplicateKeysAndMalformedCells()
		{
			// first row wins
			Assert.Equal(2, Load<NrNdtVersion>("ndtversion.ndt", TableNdtVersion.Instance));
			// Adding a row with key 1 after the load leaves the loaded row in place, so
			// NdtVersion[0] is still "item_3".
			TableNdtVersion.Instance.Add(Row<NrNdtVersion>(1, "other"));
			Assert.Equal("item_3", TableNdtVersion.Instance.Get(1).NdtVersion[0]);
			Assert.Equal(4, Load<NrMonthlyBonusPointData>("monthlybonuspoint.ndt", TableMonthlyBonusPointInfo.Instance));
			// A second row for Kind 100, with table step 9, is ignored, and step 1 from the file
			// remains.
			TableMonthlyBonusPointInfo.Instance.Add(Row<NrMonthlyBonusPointData>(100, 9, 9, 9, "", 0));
			Assert.Equal(1, TableMonthlyBonusPointInfo.Instance.Get(100).AchievementTableStep);
			// filter lists keep repeats in load order
			Assert.Equal(2, Load<NrFilteringInfo>("filtering.ndt", TableFiltering.Instance));
			TableFiltering.Instance.Add(new NrFilteringInfo { iKind = 1, strFilteringData = "badword" });
			// The repeated iKind 1 is appended, so the list grows to three entries.
			Assert.Equal(new[] { 1, 2, 1 }, TableFiltering.Instance.GetList().Select(f => f.iKind));
			// these throw on a repeated key
			Assert.Equal(2, Load<NrGamblingInfo>("gambling.ndt", TableGamblingInfo.Instance));
			// Adding BuildingLevel 1 again throws ArgumentException instead of replacing the row.
			Assert.Throws<ArgumentException>(() => TableGamblingInfo.Instance.Add(new NrGamblingInfo { BuildingLevel = 1 }));
			Assert.Equal(2, Load<NrPlatformRewardInfo>("platformreward.ndt", TablePlatformRewardInfo.Instance));
			Assert.Throws<ArgumentException>(() => TablePlatformRewardInfo.Instance.Add(new NrPlatformRewardInfo { rewardItemID = 8001 }));

			// a mission row cut after its rewards has no conditions and ranking reward 0
			var mission = Row<NrDailyEventMissionInfoData>(7, 0, 0, "N", "D", 1, 2, 3, 4, 5, "(1:1)", "(1:2)", "(1:3)", "(1:4)", "(1:5)");
			// Of the five "(1:n)" cells, the last gives GradeRewardCount[4] = 5. The missing
			// condition columns give empty lists and a ranking reward of 0.
			Assert.Equal((0, 0, 0, 5), (mission.listConditionID.Count, mission.listSubConditionID.Count, mission.RankingRewardID, mission.GradeRewardCount[4]));
			// reward cells without a token, gambling cells with one number, unbracketed free rewards throw
			Assert.ThrowsAny<Exception>(() => Row<NrDailyEventRewardInfoData>(1, 1, 1, 1, ""));
			Assert.ThrowsAny<Exception>(() => Row<NrTableArenaDailyRewardInfoData>(1, 1, 1, "", 0));
			Assert.ThrowsAny<Exception>(() => Row<NrGamblingInfo>(1, "3"));
			Assert.Throws<FormatException>(() => Row<NrFreeRewardData>(1, 1, "i", 1, "3:100"));
			// a monthly row cut short of its 30 reward columns reads "(null)" and fails
			Assert.Throws<FormatException>(() => Row<NrMonthlyBonusInfo>(1, 1, 2, 100, 0, 0, 0, 0, 0, 0, 1, "(10:2)"));
		}
	}
}
