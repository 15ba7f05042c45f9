/*
 * Holds the story quest reward for one castle level. SetData reads CastleLevel, five resource
 * amounts and a bracketed reward cell, which ParseRewardData turns into a QuestReward.
 */
using MultiLanguage = NLibCs.NTextManager;
using NTextManager = NLibCs.NTextManager;
using NDataReader = NLibCs.NDataReader;
using QUEST = PD.QUEST;

namespace BaseTable
{
	public class NrStoryQuestRewardDataInfo : NLibCs.ISetRow
	{
		public int CastleLevel;
		public int Bread;
		public int Wood;
		public int Iron;
		public int Silver;
		public int Gold;
		public QUEST.QuestReward reward;

		public NrStoryQuestRewardDataInfo() { }

		public void SetData(NDataReader.Row row)
		{
			int i = 0;

			row.GetColumn(i++, out CastleLevel);
			row.GetColumn(i++, out Bread);
			row.GetColumn(i++, out Wood);
			row.GetColumn(i++, out Iron);
			row.GetColumn(i++, out Silver);
			row.GetColumn(i++, out Gold);

			var strTemp = string.Empty;
			row.GetColumn(i++, out strTemp);
			reward = ParseRewardData(strTemp);
		}

		private QUEST.QuestReward ParseRewardData(string rewardString)
		{
            var cutters = new char[] { '(', ':', ')' };
            // "(100:2)" splits into "", "100", "2" and "". An empty cell gives a single piece and
            // falls back to QuestReward(0, 0).
            var options = rewardString.Split(cutters);
            if(options.Length < 3) return new QUEST.QuestReward(0, 0);
            return new QUEST.QuestReward( int.Parse(options[1]), int.Parse(options[2]) );
		}
	}
}
