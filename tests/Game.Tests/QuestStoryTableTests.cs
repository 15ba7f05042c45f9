/*
 * Checks the quest, treasure collection, challenge quest, story, story quest, story quest reward,
 * story trigger and adventure step tables. Each is loaded from a small data file, then the parsing
 * of list cells, lookups, missing keys and repeated kinds are checked on single rows. Tests that
 * read display strings call LoadTexts first so that text keys resolve through NTextManager.
 */
using System;
using System.IO;
using System.Linq;
using BaseTable;
using NLibCs;
using Xunit;

using static Game.Tests.TestPaths;

namespace Game.Tests
{
	[Collection("Game")]
	public class QuestStoryTableTests
	{
		/// <summary>
		/// Texts load first, as at the start: the shipped file, then a few texts of the test rows.
		/// </summary>
		static void LoadTexts()
		{
			Assert.True(NTextManager.Instance.Load(Path.Combine(TestPaths.Data, "StreamingAssets", "text.txt")));
			// LoadFrom adds texts from a string in the same tab-separated "[Table]" form, and the
			// rows below look these keys up.
			Assert.True(NTextManager.Instance.LoadFrom("[Table]\nCQ_CONTENTS_2001\tWin battles\nCQ_CONTENTS_2002\tCollect the {0}\n"
				+ "TREASURE_SET_7001\tJade Set\nSTORY_CONTENTS_3001\tSail to the isle\n"));
		}

		[Fact]
		public void Quests_LoadRewardListsAndChallengeQuests()
		{
			LoadTexts();
			Assert.Equal(3, Load<NrQuestDataInfo>("quest.ndt", TableQuestInfo.Instance));
			var quests = TableQuestInfo.Instance;
			var first = quests.Get(1001);
			Assert.Equal((1, 10, 1, 1, "QUEST_SUBJECT_1001", "QUEST_CONTENTS_1001"),
				(first.RequriedCastleLevel, first.ConditionKind, first.ConditionValue, first.TargetValue, first.Subject, first.Contents));
			Assert.Empty(first.RequiredQuests);
			// A reward cell becomes ordered (Kind, Count) pairs, and GetQuestEnum steps through
			// the same list starting at Rewards[0].
			Assert.Equal(new[] { (1, 100), (2, 50) }, first.Rewards.Select(r => (r.Kind, r.Count)));
			var rewards = first.GetQuestEnum();
			Assert.True(rewards.MoveNext() && rewards.Current == first.Rewards[0]);
			var second = quests.Get(1002);
			Assert.Equal(new[] { 1001, 1003 }, second.RequiredQuests);
			Assert.Equal((3, 10), (second.Rewards.Single().Kind, second.Rewards.Single().Count));
			Assert.Equal((2, 1, 1, 7), (second.RecommandedIndex, second.ValidSwitch, second.RecommandLabel, second.CashpackKind));
			Assert.Empty(quests.Get(1003).Rewards);
			Assert.Null(quests.Get(9999));
			var kinds = new System.Collections.Generic.List<int>();
			// GetEnum yields the quest kinds in the order 1001, 1002, 1003.
			var e = quests.GetEnum();
			while (e.MoveNext())
				kinds.Add(e.Current.Key);
			Assert.Equal(new[] { 1001, 1002, 1003 }, kinds);

			Assert.Equal(2, Load<NrTreasureCollectionInfo>("treasurecollection.ndt", TableTreasureCollectionInfo.Instance));
			// The treasure set is found by its skill kind. An unknown skill gives null.
			Assert.Equal("TREASURE_SET_7001", TableTreasureCollectionInfo.Instance.GetFromSkillKind(7001).TreasureSetName);
			Assert.Null(TableTreasureCollectionInfo.Instance.GetFromSkillKind(1));

			Assert.Equal(3, Load<NrChallengeQuestDataInfo>("challengequest.ndt", TableChallengeQuestInfo.Instance));
			var challenges = TableChallengeQuestInfo.Instance;
			var tiers = challenges.Get(2001);
			Assert.Equal((100, 0, 2), (tiers.conditionKind, tiers.conditionValue, tiers.questOder));
			// Target values and rewards are fixed-size arrays indexed by level. MaxLevel is 3
			// despite the zero second target, so a gap does not end the level count.
			Assert.Equal(new long[] { 5, 0, 9, 0 }, tiers.targetValues.Take(4));
			Assert.Equal(new[] { 100, 0, 300, 0 }, tiers.rewardGolds.Take(4));
			Assert.Equal(3, tiers.MaxLevel);
			// Title stays a key, while GetContentsString resolves the contents through the text
			// table.
			Assert.Equal(("CQ_TITLE_2001", "Win battles"), (tiers.Title, tiers.GetContentsString()));
			Assert.Equal(new[] { "ach_first", "ach_second" }, tiers.GameCenterAchievement);
			Assert.Equal(new[] { "CgkI-a1", "CgkI-b2" }, tiers.PlayGamesAchievement);

			// Kind 540 names the treasure set that gives the skill; an unknown set gives "".
			Assert.Equal("Collect the Jade Set", challenges.Get(2002).GetContentsString());
			var last = challenges.Get(2003);
			// A row can fill all 30 levels, with index 29 holding the last.
			Assert.Equal((30, 99L, 5000, "CQ_TITLE_2003", 3), (last.MaxLevel, last.targetValues[29], last.rewardGolds[29], last.Title, last.questOder));
			Assert.Empty(last.GameCenterAchievement);
			// 2003 names no known treasure set, so its contents string is empty.
			Assert.Equal(string.Empty, last.GetContentsString());
			Assert.Null(challenges.Get(9999));
		}

		[Fact]
		public void Story_LoadStoriesQuestsRewardsAndTriggers()
		{
			LoadTexts();
			Assert.Equal(2, Load<NrStoryDataInfo>("story.ndt", TableStoryInfo.Instance));
			var story = TableStoryInfo.Instance.Get(3001);
			// HomeY keeps its negative value as a short.
			Assert.Equal(("The first voyage", "story_map01", (short)120, (short)-45, 60L, (byte)1), (story.Subject, story.MapFile, story.HomeX, story.HomeY, story.DuringMinute, story.RewardType));
			Assert.Equal(new[] { (11, 1, 30), (12, 2, 60) }, story.BuffRewards.Select(b => (b.Kind, b.Level, b.Time)));
			Assert.Equal(new[] { (1, 500), (2, 3) }, story.ItemRewards.Select(r => (r.Kind, r.Count)));
			// Contents resolves to the loaded text. A key with no text resolves to a string
			// containing "noTextGroup".
			Assert.Equal("Sail to the isle", story.Contents);
			Assert.Contains("noTextGroup", story.Objective);
			var other = TableStoryInfo.Instance.Get(3002);
			Assert.Equal(((short)0, (short)0, 0L), (other.HomeX, other.HomeY, other.DuringMinute));
			Assert.Contains("noTextGroup", other.Subject);
			Assert.Empty(other.BuffRewards);
			Assert.Empty(other.ItemRewards);
			Assert.Null(TableStoryInfo.Instance.Get(1));

			Assert.Equal(3, Load<NrStoryQuestDataInfo>("storyquest.ndt", TableStoryQuestInfo.Instance));
			// Story quests are grouped by their first cell, and Get returns the list for a group.
			Assert.Equal(new[] { 4001, 4002 }, TableStoryQuestInfo.Instance.Get(1).Select(q => q.Kind));
			var q3 = TableStoryQuestInfo.Instance.Get(2).Single();
			// A missing dialog reads as an empty string, not null.
			Assert.Equal(("SQ_DLG_4003_1", string.Empty), (q3.dialog1, q3.dialog3));
			Assert.Null(TableStoryQuestInfo.Instance.Get(3));

			Assert.Equal(2, Load<NrStoryQuestRewardDataInfo>("storyquestreward.ndt", TableStoryQuestRewardInfo.Instance));
			var reward = TableStoryQuestRewardInfo.Instance.Get(1);
			Assert.Equal((1000, 800, 500, 0, 10), (reward.Bread, reward.Wood, reward.Iron, reward.Silver, reward.Gold));
			Assert.Equal((101, 2), (reward.reward.Kind, reward.reward.Count));
			// A reward row with no item reward gives kind 0 and count 0.
			Assert.Equal((0, 0), (TableStoryQuestRewardInfo.Instance.Get(2).reward.Kind, TableStoryQuestRewardInfo.Instance.Get(2).reward.Count));
			Assert.Null(TableStoryQuestRewardInfo.Instance.Get(3));

			Assert.Equal(3, Load<NrStoryTriggerDataInfo>("storytrigger.ndt", TableStoryTriggerInfo.Instance));
			var triggers = TableStoryTriggerInfo.Instance;
			// Triggers are found by story kind and step. A missing step or story gives null.
			var step1 = triggers.Get(5001, 1);
			Assert.Equal((900001L, 10, -20, 2, 501), (step1.StorySpawn.ID, step1.StorySpawn.X, step1.StorySpawn.Y, step1.StorySpawn.Guild, step1.StorySpawn.Kind));
			Assert.Equal((1, 2, 3), (step1.StoryCommand.Command, step1.StoryCommand.Target, step1.StoryCommand.Value));
			Assert.Equal((2, 0, 0), (step1.StoryClear.Type, step1.StoryClear.Target, step1.StoryClear.Value));
			Assert.Equal(new[] { (1, "STORY_DLG_1", "face_a"), (2, "STORY_DLG_2", "face_b") }, step1.InitDialog.Select(d => (d.Speaker, d.Text, d.Option)));
			Assert.Equal(new[] { (1, "STORY_DLG_3", "face_c") }, step1.MiddleDialog.Select(d => (d.Speaker, d.Text, d.Option)));

			// Three values make a command; too few tokens leave a part null; dialogs need whole groups of three.
			var step2 = triggers.Get(5001, 2);
			Assert.Equal((30, 502), (step2.StorySpawn.X, step2.StorySpawn.Kind));
			Assert.Equal((1, 2, 3), (step2.StoryCommand.Command, step2.StoryCommand.Target, step2.StoryCommand.Value));
			Assert.Null(step2.StoryClear);
			Assert.Null(step2.InitDialog);
			Assert.Null(step2.MiddleDialog);
			var plain = triggers.Get(5002, 1);
			Assert.Null(plain.StorySpawn);
			Assert.Equal((1, 0, 0), (plain.StoryClear.Type, plain.StoryClear.Target, plain.StoryClear.Value));
			Assert.Null(triggers.Get(5002, 2));
			Assert.Null(triggers.Get(5003, 1));

			// The first spawn of an ID gives its position.
			var pos = triggers.GetPos(5001, 900001);
			Assert.Equal((10, -20, 2), (pos.PosX, pos.PosY, pos.GuildID));
			Assert.Null(triggers.GetPos(5001, 1));
			Assert.Null(triggers.GetPos(5002, 900001));
		}

		[Fact]
		public void Adventure_LoadStepsWithRewardLists()
		{
			// Adventure steps need no texts, so LoadTexts is not called.
			Assert.Equal(3, Load<NrAdventureStepDataInfo>("adventurestep.ndt", TableAdventureStepInfo.Instance));
			var steps = TableAdventureStepInfo.Instance.Get(6001);
			Assert.Equal(new[] { 1, 2 }, steps.Select(s => s.Adventure_Stage_Step));
			var step = steps[0];
			Assert.Equal((300L, 8001, 5, 1, 2, 100, 80), (step.Adventure_Stage_Step_Time, step.Monster_Kind, step.Adventure_Stage_Step_Level,
				step.Adventure_Stage_Step_Wall, step.Ai_Type, step.Adventure_Ship_Damage_Rate, step.Adventure_Army_Damage_Rate));
			Assert.Equal(new[] { (101, 5), (102, 1) }, step.Adventure_RewardItem.Select(r => (r.itemKind, r.itemCnt)));
			Assert.Equal(new[] { (201, 3, 50), (202, 1, 25) }, step.Adventure_RandomRewardItem1.Select(r => (r.itemKind, r.itemCount, r.probability)));
			Assert.Equal(new[] { (301, 1, 10) }, step.Adventure_RandomRewardItem2.Select(r => (r.itemKind, r.itemCount, r.probability)));
			Assert.Equal(new[] { (302, 2, 5), (303, 1, 1) }, steps[1].Adventure_RandomRewardItem2.Select(r => (r.itemKind, r.itemCount, r.probability)));
			Assert.Single(TableAdventureStepInfo.Instance.Get(6002));
			Assert.Null(TableAdventureStepInfo.Instance.Get(6003));

			// A repeated step is appended, not replaced; an empty reward cell throws.
			TableAdventureStepInfo.Instance.Add(Row<NrAdventureStepDataInfo>(6001, 1, 0, 0, 0, 0, 0, 0, 0, "(1:1)", "(2:1:1)", "(3:1:1)"));
			Assert.Equal(new[] { 1, 2, 1 }, TableAdventureStepInfo.Instance.Get(6001).Select(s => s.Adventure_Stage_Step));
			Assert.Throws<ArgumentOutOfRangeException>(() => Row<NrAdventureStepDataInfo>(6001, 1, 0, 0, 0, 0, 0, 0, 0, "", "(2:1:1)", "(3:1:1)"));
		}

		[Fact]
		public void Rows_CompoundCellsMissingCellsAndDuplicates()
		{
			LoadTexts();
			// Quest rewards: parts without ':' are skipped, a non-number throws; a duplicate kind
			// keeps the first row.
			var quest = Row<NrQuestDataInfo>(7, 1, "0;", 0, 0, 0, "(5)&(1:2)&", "S", "C", 0, 0, 0, 0);
			Assert.Equal((1, 2), (quest.Rewards.Single().Kind, quest.Rewards.Single().Count));
			Assert.Empty(quest.RequiredQuests);
			Assert.Throws<FormatException>(() => Row<NrQuestDataInfo>(7, 1, 0, 0, 0, 0, "(x:1)"));
			// Reloading restores quest 1001 before the duplicate Add, so the check below sees the
			// loaded row's castle level 1.
			Assert.Equal(3, Load<NrQuestDataInfo>("quest.ndt", TableQuestInfo.Instance));
			TableQuestInfo.Instance.Add(Row<NrQuestDataInfo>(1001, 9, 0));
			Assert.Equal(1, TableQuestInfo.Instance.Get(1001).RequriedCastleLevel);

			// Challenge quests: all-zero targets give MaxLevel 0; "a-b" stays one achievement id.
			var zero = Row<NrChallengeQuestDataInfo>(new object[] { 1, 2, 3 }.Concat(Enumerable.Repeat((object)0, 60))
				.Concat(new object[] { "T", "C", "x-y 12", "", 4 }).ToArray());
			Assert.Equal((0, 4), (zero.MaxLevel, zero.questOder));
			// The achievement cell is split on spaces only, so "x-y" stays whole.
			Assert.Equal(new[] { "x-y", "12" }, zero.GameCenterAchievement);

			// Story rows: a buff cell without three values or an empty minute cell throws.
			Assert.Throws<FormatException>(() => Row<NrStoryDataInfo>(1, "S", "m", "(1:2)", 5, 0, "(1:2)"));
			Assert.Throws<FormatException>(() => Row<NrStoryDataInfo>(1, "S", "m", "(1:2)", ""));

			// Story quest reward: a cell without "(id:count)" parts gives a zero reward.
			Assert.Equal(0, Row<NrStoryQuestRewardDataInfo>(3, 0, 0, 0, 0, 0, "5").reward.Kind);

			// Story trigger: a later row of the same step replaces it; a token count that is no
			// multiple of three leaves the dialogs null.
			Assert.Equal(3, Load<NrStoryTriggerDataInfo>("storytrigger.ndt", TableStoryTriggerInfo.Instance));
			// The init dialog "(1:a:b:2)" has four tokens, not a multiple of three, so it is null.
			// The middle dialog's three tokens make one entry.
			var again = Row<NrStoryTriggerDataInfo>(5001, 1, "-", "(900001:50:60:3:1)", "", "", "-", "(1:a:b:2)", "(1:a:b)");
			TableStoryTriggerInfo.Instance.Add(again);
			Assert.Same(again, TableStoryTriggerInfo.Instance.Get(5001, 1));
			Assert.Null(again.InitDialog);
			Assert.Equal((1, "a", "b"), (again.MiddleDialog.Single().Speaker, again.MiddleDialog.Single().Text, again.MiddleDialog.Single().Option));
			// GetPos still gives 10, not the replacing row's 50, so the position recorded first
			// for an ID stays.
			Assert.Equal(10, TableStoryTriggerInfo.Instance.GetPos(5001, 900001).PosX);
		}
	}
}
