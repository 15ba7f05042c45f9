/*
 * Parses one arena season reward row: an id, a ranking range, a packed reward list, and a lord
 * title kind read from the final column.
 */
using NLibCs;
using System.Collections.Generic;


namespace BaseTable
{
    public class NrTableArenaSeasonRewardInfoData : ISetRow
    {
        public void SetData(NDataReader.Row row)
        {
            var tempIndex = 0;
            row.GetColumn(tempIndex++, out id);
            row.GetColumn(tempIndex++, out minRanking);
            row.GetColumn(tempIndex++, out maxRanking);

            var temp = string.Empty;
            listRewardItems = new List<ArenaRankingRewardItem>();
            row.GetColumn(tempIndex++, out temp);

            // The reward list is rebuilt on each SetData call. "(500:10);(501:1)" yields two
            // items. An empty piece or a trailing ';' makes Substring or int.Parse throw before
            // rewardLordTitleKind is read.
            var split = temp.Split(new char[] {';'});
            for (var i = 0; i < split.Length; ++i)
            {
                var rewarditem = new ArenaRankingRewardItem();
                var itemTok = split[i].Split(new char[] {':'});
                rewarditem.itemKind = int.Parse(itemTok[0].Substring(1));
                rewarditem.itemCnt =
                    int.Parse(itemTok[1].Substring(0, itemTok[1].Length - 1));
                listRewardItems.Add(rewarditem);
            }

            row.GetColumn(tempIndex++, out rewardLordTitleKind);
        }
        public int id;
        public int minRanking;
        public int maxRanking;
        public List<ArenaRankingRewardItem> listRewardItems;
        public int rewardLordTitleKind;
    }
}
