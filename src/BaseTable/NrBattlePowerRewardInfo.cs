/*
 * Defines a kind/count reward pair, a row type that reads a reward kind, a battle-power value and
 * a packed reward list, and a singleton table that indexes those rows by reward kind. Rows reach
 * the table through Add(ISetRow), which casts and forwards to the keyed Add. Get returns null for
 * unknown kinds.
 */
using NLibCs;
using System.Collections.Generic;

namespace BaseTable
{
    public struct RewardItem
    {
        public int itemKind;
        public int itemCnt;

        public RewardItem(int kind, int count)
        {
            itemKind = kind;
            itemCnt = count;
        }
    };

    public class NrBattlePowerRewardInfo : ISetRow
    {
        public int rwdKind;
        public int rwdBattlePower;
        public List<RewardItem> rwdItemData = new List<RewardItem>();
        public NrBattlePowerRewardInfo()
        {
        }

        public void SetData(NDataReader.Row row)
        {
            var tempIndex = 0;
            var sTemp = string.Empty;
            row.GetColumn(tempIndex++, out rwdKind);
            row.GetColumn(tempIndex++, out rwdBattlePower);
            row.GetColumn(tempIndex++, out sTemp);

            // Each ';'-separated entry has its first and last characters dropped. For example,
            // "(300:2);(301:1)" yields the two items (300, 2) and (301, 1). An empty column or a
            // trailing ';' makes Substring throw.
            var splitTemp = sTemp.Split(new char[] {';'});
            for (var i = 0; i < splitTemp.Length; ++i)
            {
                var rewarditem = new RewardItem();
                var itemTok = splitTemp[i].Split(new char[] {':'});
                rewarditem.itemKind = int.Parse(itemTok[0].Substring(1));
                rewarditem.itemCnt =
                    int.Parse(itemTok[1].Substring(0, itemTok[1].Length - 1));
                rwdItemData.Add(rewarditem);
            }
        }
    }

    public class TableRewardBattlePowerDataInfo
        : NrTSingleton<TableRewardBattlePowerDataInfo>, ITable
    {
        private Dictionary<int, NrBattlePowerRewardInfo> _rewardDatas = new Dictionary<int, NrBattlePowerRewardInfo>();
        private TableRewardBattlePowerDataInfo()
        {

        }

        public bool Initialize()
        {
            return true;
        }

        public void Clear()
        {
            _rewardDatas.Clear();
        }

        public void Add(ISetRow isr)
        {
            var info = isr as NrBattlePowerRewardInfo;
            if (info != null)
            {
                Add(info.rwdKind, info);
                return;
            }

            MPLOG.LogError("NrBattlePowerRewardInfo cast error!");
        }

        /// <summary>
        /// A repeated rwdKind is ignored without logging, so the first row for a kind wins.
        /// </summary>
        public void Add(int rwdKind, NrBattlePowerRewardInfo info)
        {
            if (!_rewardDatas.ContainsKey(rwdKind))
            {
                _rewardDatas.Add(rwdKind, info);
            }
        }

        /// <summary>
        /// Returns a new list copied from the keys, so callers can modify it without touching the
        /// table.
        /// </summary>
        public List<int> GetKeyArray()
        {
            return new List<int>(_rewardDatas.Keys);
        }

        public NrBattlePowerRewardInfo Get(int rwdKind)
        {
            if (!_rewardDatas.ContainsKey(rwdKind))
                return null;

            return _rewardDatas[rwdKind];
        }
    }
}
