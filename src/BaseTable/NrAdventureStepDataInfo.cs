/*
 * Parses one row of the adventure step table into plain fields and three reward lists. SetData
 * reads columns strictly by position through the running index ri, so the table's column order
 * must match the order of the GetColumn calls, not the order of the field declarations. The last
 * three columns are packed strings. Each is split on ';' into entries and each entry on ':' into
 * parts, with the first character of the first part and the last character of the last part
 * dropped.
 */
using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
    public class NrAdventureStepDataInfo : ISetRow
    {
        public NrAdventureStepDataInfo()
        {
        }

        public void SetData(NDataReader.Row row)
        {
            var ri = 0;
            row.GetColumn(ri++, out Adventure_Stage_Kind);
            row.GetColumn(ri++, out Adventure_Stage_Step);
            row.GetColumn(ri++, out Adventure_Stage_Step_Time);
            row.GetColumn(ri++, out Monster_Kind);
            row.GetColumn(ri++, out Adventure_Stage_Step_Level);
            row.GetColumn(ri++, out Adventure_Stage_Step_Wall);
            row.GetColumn(ri++, out Ai_Type);
            row.GetColumn(ri++, out Adventure_Ship_Damage_Rate);
            row.GetColumn(ri++, out Adventure_Army_Damage_Rate);

            // Each of the three packed columns must hold at least one well-formed entry with no
            // trailing ';'. An empty piece makes Substring or int.Parse throw, which leaves this
            // object only partly filled.
            var sTemp = string.Empty;
            row.GetColumn(ri++, out sTemp);

            var splitTemp = sTemp.Split(new char[] {';'});
            var len = splitTemp.Length;
            for (var i = 0; i < len; ++i)
            {
                var rewarditem = new RewardItem();
                var itemTok = splitTemp[i].Split(new char[] {':'});
                // Two-part entry: "(101:5)" loses its outer characters and gives itemKind 101 and
                // itemCnt 5.
                rewarditem.itemKind = int.Parse(itemTok[0].Substring(1));
                rewarditem.itemCnt =
                    int.Parse(itemTok[1].Substring(0, itemTok[1].Length - 1));
                Adventure_RewardItem.Add(rewarditem);
            }

            row.GetColumn(ri++, out sTemp);

            splitTemp = sTemp.Split(new char[] {';'});
            len = splitTemp.Length;
            for (var i = 0; i < len; ++i)
            {
                var rewarditem = new AdventureRewardItem();
                var itemTok = splitTemp[i].Split(new char[] {':'});
                // Three-part entry: "(101:5:30)" gives itemKind 101, itemCount 5 and probability
                // 30. The middle part is parsed as it stands.
                rewarditem.itemKind = int.Parse(itemTok[0].Substring(1));
                rewarditem.itemCount = int.Parse(itemTok[1]);
                rewarditem.probability =
                    int.Parse(itemTok[2].Substring(0, itemTok[2].Length - 1));
                Adventure_RandomRewardItem1.Add(rewarditem);
            }

            row.GetColumn(ri++, out sTemp);

            splitTemp = sTemp.Split(new char[] {';'});
            len = splitTemp.Length;
            for (var i = 0; i < len; ++i)
            {
                var rewarditem = new AdventureRewardItem();
                var itemTok = splitTemp[i].Split(new char[] {':'});
                rewarditem.itemKind = int.Parse(itemTok[0].Substring(1));
                rewarditem.itemCount = int.Parse(itemTok[1]);
                rewarditem.probability =
                    int.Parse(itemTok[2].Substring(0, itemTok[2].Length - 1));
                Adventure_RandomRewardItem2.Add(rewarditem);
            }
        }

        public int Adventure_Stage_Kind;
        public int Adventure_Stage_Step;
        public long Adventure_Stage_Step_Time;
        /// <summary>
        /// These lists are created once here, and SetData only appends to them. Calling SetData
        /// twice on one object therefore doubles the entries.
        /// </summary>
        public List<RewardItem> Adventure_RewardItem = new List<RewardItem>();
        public List<AdventureRewardItem> Adventure_RandomRewardItem1 = new List<AdventureRewardItem>();
        public List<AdventureRewardItem> Adventure_RandomRewardItem2 = new List<AdventureRewardItem>();
        public int Monster_Kind;
        public int Adventure_Stage_Step_Level;
        public int Adventure_Stage_Step_Wall;
        public int Ai_Type;
        public int Adventure_Ship_Damage_Rate;   
        public int Adventure_Army_Damage_Rate; 
    }
}
