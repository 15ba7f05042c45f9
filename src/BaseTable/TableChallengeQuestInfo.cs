/*
 * Loads challenge quests keyed by kind. Each row holds a condition, thirty target values and
 * thirty gold rewards read column by column, a title and a contents key, achievement ids for two
 * platforms, and an order value. MaxLevel is derived once after parsing, and GetContentsString
 * turns the contents key into display text through NTextManager.
 */
using System.Collections.Generic;
using GameMessage.Private;
using NLibCs;
using System.Text.RegularExpressions;

namespace BaseTable
{
	public class NrChallengeQuestDataInfo : ISetRow
	{
		public int	kind;
		public int	conditionKind;
		public int	conditionValue;
		public long[] targetValues = new long[30];
		public int[] rewardGolds = new int[30];
		public string Title;
		public string Contents;
		public int questOder;

		public List<string> PlayGamesAchievement = new List<string>();   //pg
		public List<string> GameCenterAchievement = new List<string>();	// gc
		public int MaxLevel = new int();

		public void SetData(NDataReader.Row row)
		{
			int column = 0;
			row.GetColumn(column++, out kind);
			row.GetColumn(column++, out conditionKind);
			row.GetColumn(column++, out conditionValue);

			// Columns 3 to 32 hold target values and columns 33 to 62 hold rewards, so Title is
			// read from column 63.
			for (int i = 0; i < 30; ++i)
			{
				row.GetColumn(column++, out targetValues[i]);
			}

			for (int i = 0; i < 30; ++i)
			{
				row.GetColumn(column++, out rewardGolds[i]);
			}

			row.GetColumn(column++, out Title);
			row.GetColumn(column++, out Contents);

            string gc;
            row.GetColumn(column++, out gc);
            // Each run of digits (with an optional minus and decimals), or of letters, digits,
            // slashes, underscores and hyphens, becomes one achievement id. Separators such as
            // commas or spaces are dropped.
            var mcgc = Regex.Matches(gc, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9-]+");
            for (var j = 0; j < mcgc.Count; j++)
            {
                GameCenterAchievement.Add(mcgc[j].Value);
            }

            string pg;
            row.GetColumn(column++, out pg);
            var mcpg = Regex.Matches(pg, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9-]+");
            for (var j = 0; j < mcpg.Count; j++)
            {
                PlayGamesAchievement.Add(mcpg[j].Value);
            }

            row.GetColumn(column++, out questOder);
			UpdateMaxLevel();
		}

		public string GetContentsString()
		{
			string contents = string.Empty;
			// For this one condition kind, the contents text is a format string filled with the
			// treasure set name found from conditionValue. If no treasure info matches, an empty
			// string is returned.
			if (conditionKind == 540)
			{
				var info = NrTSingleton<TableTreasureCollectionInfo>.Instance.GetFromSkillKind(conditionValue);
				if (info != null)
				{
					contents = string.Format(NLibCs.NTextManager.Instance.GetText(Contents), NLibCs.NTextManager.Instance.GetText(info.TreasureSetName));
				}
			}
			else
			{
				contents = NLibCs.NTextManager.Instance.GetText(Contents);
			}

			return contents;
		}

		/// <summary>
		/// 목표 값이 0 인건 건너뜀. 
		/// </summary>
		private void UpdateMaxLevel()
		{
			// MaxLevel is the 1-based index of the last non-zero target, so zeros in between do
			// not lower it. For example, targets 5, 0, 9 followed by zeros give 3, and all zeros
			// leave 0.
			for (int i = 0; i < 30; ++i)
			{
				if (targetValues[i] != 0)
				{
					MaxLevel = i + 1;
				}
			}
		}
	}

	public class TableChallengeQuestInfo : NrTSingleton<TableChallengeQuestInfo>, ITable
	{
		private Dictionary<int, NrChallengeQuestDataInfo> _QuestInfoList = new Dictionary<int, NrChallengeQuestDataInfo>();

		private TableChallengeQuestInfo()
		{
		}

		public bool Initialize() 
		{
			return true;
		}

		public void Clear()
		{
			_QuestInfoList.Clear();
		}

		public void Add(ISetRow data)
		{
			NrChallengeQuestDataInfo castedData = data as NrChallengeQuestDataInfo;
			if (castedData == null)
			{
				NDebug.LogError("NrChallengeQuestDataInfo case failed");
				return;
			}

			Add(castedData);
		}

		public NrChallengeQuestDataInfo Get(int kind)
		{
			NrChallengeQuestDataInfo questInfo = null;
			_QuestInfoList.TryGetValue(kind, out questInfo);
			return questInfo;
		}

		public Dictionary<int, NrChallengeQuestDataInfo>.Enumerator GetEnum()
		{
			return _QuestInfoList.GetEnumerator();
		}

		void Add(NrChallengeQuestDataInfo questInfo)
		{
			// Duplicate kinds are ignored, so the first row wins.
			if (_QuestInfoList.ContainsKey(questInfo.kind) == false)
			{
				_QuestInfoList.Add(questInfo.kind, questInfo);
			}
		}
	}
}
