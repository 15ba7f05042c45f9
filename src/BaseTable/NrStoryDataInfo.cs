/*
 * Parses one story row into its fields. SetData reads the columns in fixed order: localized
 * subject, map file, a home-coordinate string, duration, reward type, three buff reward cells,
 * seven item reward cells, then localized contents and objective. ParseBuffReward and
 * ParseItemReward split the bracketed numbers in the reward cells. Empty cells are skipped, so the
 * reward lists hold only the filled slots.
 */
using UnityEngine;
using System.Collections.Generic;
using NDataReader = NLibCs.NDataReader;
using MultiLanguage = NLibCs.NTextManager;
using NTextManager = NLibCs.NTextManager;
using System.Text.RegularExpressions;
using QUEST = PD.QUEST;

namespace BaseTable
{
	public class NrStoryDataInfo : NLibCs.ISetRow
	{
		public int Kind;
		public string Subject;
		public string MapFile;
		public short HomeX;
		public short HomeY;
		public long DuringMinute;
		public byte RewardType;
		public List<QUEST.BuffReward> BuffRewards = new List<QUEST.BuffReward>();
		public List<QUEST.QuestReward> ItemRewards = new List<QUEST.QuestReward>();	///< item or munittion.
		public string Contents;
		public string Objective;


		public NrStoryDataInfo() { }

		public void SetData(NDataReader.Row row)
		{
			int i = 0;
			var str = string.Empty;

			row.GetColumn(i++, out Kind);
			row.GetColumn(i++, out Subject);
			// The cell holds a text key, which is replaced by the text NTextManager returns for
			// it.
			Subject = NTextManager.Instance.GetText(Subject);
			row.GetColumn(i++, out MapFile);
			row.GetColumn(i++, out str);

			// Tokens are signed numbers or runs of letters, digits, slashes and underscores, so
			// "(12,34)" yields "12" and "34". With fewer than two tokens, HomeX and HomeY stay 0.
			var matches = Regex.Matches(str, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
			if (matches.Count >= 2)
			{
				HomeX = short.Parse(matches[0].Value);
				HomeY = short.Parse(matches[1].Value);
			}

			var temp = string.Empty;
			row.GetColumn(i++, out temp);
			DuringMinute = long.Parse(temp);

			row.GetColumn(i++, out RewardType);

			// All three buff columns are read even when empty, which keeps the indexes of later
			// columns aligned.
			for (int inc = 0; inc < 3; ++inc)
			{
				var buffString = string.Empty;
				row.GetColumn(i++, out buffString);
				var reward = ParseBuffReward(buffString);
				if (null != reward)
					BuffRewards.Add(reward);
			}

			for (int inc = 0; inc < 7; ++inc)
			{
				var rewardString = string.Empty;
				row.GetColumn(i++, out rewardString);
				var reward = ParseItemReward(rewardString);
				if (null != reward)
					ItemRewards.Add(reward);
			}

			row.GetColumn(i++, out Contents);
			Contents = NTextManager.Instance.GetText(Contents);
			row.GetColumn(i++, out Objective);
			Objective = NTextManager.Instance.GetText(Objective);
		}

		private QUEST.BuffReward ParseBuffReward(string buffString)
		{
			if (string.IsNullOrEmpty(buffString))
				return null;

			var cutters = new char[] { '(', ':', ')' };
			// "(1:2:3)" splits into "", "1", "2", "3" and "", so the numbers sit at indexes 1 to
			// 3.
			string[] options = buffString.Split(cutters);
			return new QUEST.BuffReward(
				int.Parse(options[1]),
				int.Parse(options[2]),
				int.Parse(options[3]));
		}

		private QUEST.QuestReward ParseItemReward(string itemString)
		{
			if (string.IsNullOrEmpty(itemString))
				return null;

			var cutters = new char[] { '(', ':', ')' };
			string[] options = itemString.Split(cutters);
			return new QUEST.QuestReward(
				int.Parse(options[1]),
				int.Parse(options[2]));
		}
	}
}
