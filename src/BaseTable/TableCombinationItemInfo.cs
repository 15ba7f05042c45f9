/*
 * Loads combination recipes: each row holds a recipe kind plus lists of needed and rewarded items
 * written as text, and the table keeps recipes by kind. While a row is parsed, each needed item
 * with a positive kind is looked up in the item table and given this recipe's kind. Item data must
 * therefore be loaded before this table for those links to be set. MinCount then tells how many
 * times the recipe can be made from an inventory.
 */
using System;
using System.Collections.Generic;

using NLibCs;
using UnityEngine;

namespace BaseTable
{
    public class NrCombinationItemInfo : ISetRow
    {
        public int Kind;

        public List<Item> NeedItems = new List<Item>();
        public List<Item> RewardItems = new List<Item>();

        public NrCombinationItemInfo()
        {

        }

        public void SetData(NLibCs.NDataReader.Row row)
        {
            string needItemString = string.Empty;
            string rewardItemString = string.Empty;

            int i = 0;
            row.GetColumn(i++, out Kind);
            row.GetColumn(i++, out needItemString);
            row.GetColumn(i++, out rewardItemString);

            ParseItems(needItemString, NeedItems);
            ParseItems(rewardItemString, RewardItems);

            for (int c = 0; c < NeedItems.Count; ++c)
            {
                if (NeedItems[c] == null)
                    continue;

                if (NeedItems[c].kind <= 0)
                    continue;

                NrItemDataInfo info = NrTSingleton<TableItemInfo>.Instance.Get(NeedItems[c].kind);
                
                if (info != null)
                    info.SetCombinationKind(this.Kind);
            }

            
        }

        private void ParseItems(string itemstring, List<Item> items)
        {
            if (string.IsNullOrEmpty(itemstring))
                return;

            var splitItems = itemstring.Split(';');
            if (splitItems == null || splitItems.Length <= 0)
                return;

            for (int j = 0; j < splitItems.Length; ++j)
            {
                // Each entry looks like "(101:3)". Splitting on '(', ':' and ')' turns it into "",
                // "101", "3", "", which is four parts, with the kind at index 1 and the count at
                // index 2. An entry without the brackets, such as "101:3", yields two parts and is
                // skipped.
                var parseItem = splitItems[j].Split('(', ':', ')');
                if (parseItem == null || parseItem.Length < 4)
                    continue;

                try
                {
                    int itemKind = int.Parse(parseItem[1]);
                    int itemCount = int.Parse(parseItem[2]);
                    items.Add(new Item(itemKind, itemCount));
                }
                catch (System.Exception e)
                {
                    UnityEngine.Debug.LogError(e.Message);
                }
            }
        }

        /// <summary>
        /// 보유중인 재료 아이템들을 기준으로 만들수 있는 개수를 구합니다. 재료아이템이 1개인 경우에는 해당 아이템 보유 개수가 리턴.
        /// 아이템을 보유하고 있지 않으면 0 리턴.
        /// </summary>
        /// <returns>MinCount</returns>
        public int MinCount(Inventory inven)
        {
            // Each needed item caps the result at held / needed, using integer division. For
            // example, holding 10 of an item that needs 3 gives 3, and holding 5 of one that needs
            // 2 gives 2, so the answer is 2. A need count of 0 uses the held count as is, and a
            // recipe with no needed items returns int.MaxValue.
            int minCount = int.MaxValue;
            if (inven != null)
            {
                for (int j = 0; j < NeedItems.Count; ++j)
                {
                    int count = 0;
                    if (NeedItems[j].num == 0)
                        count = inven.GetItemNum(NeedItems[j].kind);
                    else
                        count = inven.GetItemNum(NeedItems[j].kind) / NeedItems[j].num; 

                    minCount = Math.Min(minCount, count);
                }
            }
            else
            {
                minCount = 0;
            }

            return minCount;
        }
    }
    
    public class TableCombinationItemInfo : NrTSingleton<TableCombinationItemInfo>, ITable
    {
        private Dictionary<int, NrCombinationItemInfo> _dicCombInfo = new Dictionary<int, NrCombinationItemInfo>();

        private TableCombinationItemInfo()
        {

        }

        public void Clear()
        {
            _dicCombInfo.Clear();
        }

        public void Add(ISetRow data)
        {
            NrCombinationItemInfo info = data as NrCombinationItemInfo;

            if (info == null)
            {
                Debug.LogError("Data Casting error. NrCombinationItemInfo");
                return;
            }

            Add(info);
        }
        /// <summary>
        /// 조합 정보 가져옵니다.
        /// </summary>
        /// <param name="kind">조합아이템 정보 종류(아이템아님)</param>
        /// <returns>조합 정보</returns>
        public NrCombinationItemInfo Get(int kind)
        {
            NrCombinationItemInfo info = null;
            _dicCombInfo.TryGetValue(kind, out info);

            return info;
        }

        private void Add(NrCombinationItemInfo info)
        {
            if (info == null)
                return;

            // The first recipe stored for a kind is kept; a later row with the same kind is
            // ignored without a log.
            if (!_dicCombInfo.ContainsKey(info.Kind)) 
                _dicCombInfo.Add(info.Kind, info);
        }
    }
}
