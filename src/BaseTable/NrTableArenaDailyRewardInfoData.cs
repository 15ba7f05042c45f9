/*
 * Parses one arena daily reward row: an id, a ranking range, a packed reward list and a reward
 * point value, in that column order.
 */
using NLibCs;
using System.Collections.Generic;


namespace BaseTable
{
    public class NrTableArenaDailyRewardInfoData : ISetRow
    {
        public void SetData(NDataReader.Row row)
        {
            var tempIndex = 0;
            row.GetColumn(tempIndex++, out id);
            row.GetColumn(tempIndex++, out minRanking);
            row.GetColumn(tempIndex++, out maxRanking);

            var temp = string.Empty;
            // The list is recreated on every SetData call, so re-reading a row replaces the
            // rewards rather than appending to them. An entry such as "(500:10)" loses its first
            // and last characters, giving kind 500 and count 10.
            listRewardItems = new List<ArenaRankingRewardItem>();
            row.GetColumn(tempIndex++, out temp);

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

            row.GetColumn(tempIndex++, out rewardPoint);
        }
        public int id;
        public int minRanking;
        public int maxRanking;
        public List<ArenaRankingRewardItem> listRewardItems;
        public int rewardPoint;
    }
}
