/*
 * Parses quest rows. Each gives a kind, a required castle level, a ';' list of prerequisite quest
 * kinds, a condition kind and value, a target, a reward string, subject and contents text, and a
 * recommend index, valid switch, label and cash pack kind. Prerequisites drop empty pieces and 0.
 * The reward string is cut on '(', ')' and '&' into "a:b" pieces, each becoming a QuestReward.
 * TableQuestInfo stores quests by Kind, keeping the first row for each.
 */
using System.Collections.Generic;

using NLibCs;
using NDebugLog;

using QUEST = PD.QUEST;
using Quest = PD.Quest;
using PD;
namespace BaseTable
{
    public class NrQuestDataInfo : NLibCs.ISetRow
    {
        public int Kind;
        public int RequriedCastleLevel;
        public List<int> RequiredQuests = new List<int>();
        public int ConditionKind;
        public int ConditionValue;
        public int TargetValue;
        public List<QUEST.QuestReward> Rewards = new List<QUEST.QuestReward>();
        public string Subject;
        public string Contents;
        public int RecommandedIndex;
        public int ValidSwitch;
        public int RecommandLabel;
        public int CashpackKind;

        /// <summary>
        /// Enumerates the rewards in the order they were parsed.
        /// </summary>
        public IEnumerator<QUEST.QuestReward> GetQuestEnum()
        {
            return Rewards.GetEnumerator();
        }

        public void SetData(NLibCs.NDataReader.Row row)
        {
            int columnIndex = 0;
            row.GetColumn(columnIndex++, out Kind);
            row.GetColumn(columnIndex++, out RequriedCastleLevel);

            string requiredQuests = string.Empty;
            row.GetColumn(columnIndex++, out requiredQuests);
            if (!string.IsNullOrEmpty(requiredQuests))
            {
                string[] quests = requiredQuests.Split(';');
                for (int i = 0; i < quests.Length; ++i)
                {
                    if (string.IsNullOrEmpty(quests[i]))
                        continue;

                    // int.Parse throws on a non-numeric piece, which ends SetData for this row
                    // partway through.
                    int questKind = int.Parse(quests[i]);
                    if (questKind == 0)
                        continue;

                    RequiredQuests.Add(questKind);
                }
            }

            row.GetColumn(columnIndex++, out ConditionKind);
            row.GetColumn(columnIndex++, out ConditionValue);
            row.GetColumn(columnIndex++, out TargetValue);

            string reward;
            row.GetColumn(columnIndex++, out reward);
            // The reward column is parsed before Subject, so the column order here must match the
            // data file.
            ParseReward(reward);

            row.GetColumn(columnIndex++, out Subject);
            row.GetColumn(columnIndex++, out Contents);
            row.GetColumn(columnIndex++, out RecommandedIndex);
            row.GetColumn(columnIndex++, out ValidSwitch);

            row.GetColumn(columnIndex++, out RecommandLabel);
            row.GetColumn(columnIndex++, out CashpackKind);
        }

        /// <summary>
        /// Reads one reward from the column at the given index and appends it. An empty column adds
        /// nothing.
        /// </summary>
        void ParseRewardData(NLibCs.NDataReader.Row row, int index)
        {
            string reward = string.Empty;
            row.GetColumn(index, out reward);
            if (string.IsNullOrEmpty(reward))
            {
                return;
            }

            Rewards.Add(ParseRewardData(reward));
        }

        void ParseReward(string resourceString)
        {
            if (string.IsNullOrEmpty(resourceString))
            {
                return;
            }
            
            // "(1:100)&(2:50)" splits into "", "1:100", "", "", "2:50", "". After the empty pieces
            // are skipped, this yields QuestReward(1, 100) and QuestReward(2, 50).
            char[] tokenizer = { '(', ')', '&' };
            string[] tokens = resourceString.Split(tokenizer);
            for (int i = 0; i < tokens.Length; ++i)
            {
                if (string.IsNullOrEmpty(tokens[i]))
                {
                    continue;
                }

                QUEST.QuestReward reward = ParseRewardData(tokens[i]);
                if (reward != null)
                {
                    Rewards.Add(reward);
                }
            }
        }
        
        QUEST.QuestReward ParseRewardData(string rewardString)
        {
            char[] tokenizer = { ':' };
            string[] tokens = rewardString.Split(tokenizer);
            // A piece without ':' gives null and is skipped by the caller. Extra fields, as in
            // "1:2:3", are ignored past the first two.
            if (tokens.Length < 2)
            {
                return null;
            }

            return new QUEST.QuestReward(int.Parse(tokens[0]), int.Parse(tokens[1]));
        }
    }

    public class TableQuestInfo : NrTSingleton<TableQuestInfo>, NLibCs.ITable
    {
        Dictionary<int, NrQuestDataInfo> _dicQuest = new Dictionary<int, NrQuestDataInfo>();

        private TableQuestInfo() { }

        public void Clear()
        {
            _dicQuest.Clear();
        }

        public void Add(ISetRow data)
        {
            NrQuestDataInfo questInfo = data as NrQuestDataInfo;
            if (questInfo == null)
            {
                NDebug.LogError("NrQuestDataInfo cast failed");
                return;
            }

            Add(questInfo);
        }

        public NrQuestDataInfo Get(int kind)
        {
            NrQuestDataInfo _info = null;
            _dicQuest.TryGetValue(kind, out _info);

            return _info;
        }

        public Dictionary<int, NrQuestDataInfo>.Enumerator GetEnum()
        {
            return _dicQuest.GetEnumerator();
        }

        /// <summary>
        /// Duplicate kinds are ignored, so the first row loaded wins.
        /// </summary>
        void Add(NrQuestDataInfo info)
        {
            if (_dicQuest.ContainsKey(info.Kind))
            {
                return;
            }

            _dicQuest.Add(info.Kind, info);
        }
    }
}
