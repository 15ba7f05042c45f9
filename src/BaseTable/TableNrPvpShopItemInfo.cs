/*
 * Holds two PvP shop tables. In the item table, each row gives an index, a tab id, a ':' list of
 * item kinds and a tip string. Rows are grouped into per-tab lists in the order they were added,
 * with no duplicate check. The price table maps an item kind to a price and keeps the first row
 * for each kind. Lookups return null when a tab, index or kind is absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLibCs;
using NDebugLog;

namespace BaseTable
{
    public class NrTablePvpShopItemInfo : NLibCs.ISetRow
    {
        public int ItemIndex;
        public int ItemTapID;
        public List<int> ItemKind = new List<int>();
        public string ItemTip;

        public void SetData(NLibCs.NDataReader.Row _row)
        {
            int _idx = 0;
            _row.GetColumn(_idx++, out ItemIndex);
            _row.GetColumn(_idx++, out ItemTapID);
            string _itemKind = string.Empty;
            _row.GetColumn(_idx++, out _itemKind);
            if (!string.IsNullOrEmpty(_itemKind))
            {
                // "101:102" gives item kinds 101 and 102. An empty piece, as from a trailing ':',
                // makes int.Parse throw.
                string[] _splitItemInfo = _itemKind.Split(':');
                for (int i = 0; i < _splitItemInfo.Length; ++i)
                {
                    ItemKind.Add(int.Parse(_splitItemInfo[i]));
                }
            }
            _row.GetColumn(_idx++, out ItemTip);
        }
    }

    public class TablePvpShopItemInfo : NrTSingleton<TablePvpShopItemInfo>, ITable
    {
        private Dictionary<int, List<NrTablePvpShopItemInfo>> mData = new Dictionary<int, List<NrTablePvpShopItemInfo>>();

        private TablePvpShopItemInfo() { }

        public void Clear()
        {
            mData.Clear();
        }

        public void Add(ISetRow _data)
        {
            NrTablePvpShopItemInfo _pvpShopItemInfo = _data as NrTablePvpShopItemInfo;
            if (_pvpShopItemInfo == null)
            {
                MPLOG.LogError("TablePvpShopItemInfo cast error!");
                return;
            }

            Add(_pvpShopItemInfo.ItemTapID, _pvpShopItemInfo);
        }

        /// <summary>
        /// The list for a tab is created on its first row. Later rows are appended, so repeated
        /// indexes within a tab are all kept.
        /// </summary>
        void Add(int _key, NrTablePvpShopItemInfo _data)
        {
            if (!mData.ContainsKey(_key))
            {
                mData.Add(_key, new List<NrTablePvpShopItemInfo>());
            }

            mData[_key].Add(_data);
        }

        /// <summary>
        /// Returns the stored list itself, so changes made by a caller change the table.
        /// </summary>
        public List<NrTablePvpShopItemInfo> Get(int _itemTapId)
        {
            List<NrTablePvpShopItemInfo> _pvpShopItemInfoList = null;
            mData.TryGetValue(_itemTapId, out _pvpShopItemInfoList);
            return _pvpShopItemInfoList;
        }

        /// <summary>
        /// Searches the tab's list in add order and stops at the first row whose ItemIndex matches.
        /// If an index repeats, the earliest row added wins.
        /// </summary>
        public NrTablePvpShopItemInfo Get(int _itemTapId, int _itemIndex)
        {
            NrTablePvpShopItemInfo _result = null;
            List<NrTablePvpShopItemInfo> _pvpShopItemInfoList = Get(_itemTapId);
            if (_pvpShopItemInfoList != null)
            {
                var query = _pvpShopItemInfoList.Where(a => a.ItemIndex == _itemIndex);
                if (query != null)
                {
                    foreach (var item in query)
                    {
                        _result = item;
                        break;
                    }
                }
            }
            return _result;
        }
    }

    public class NrTablePvpShopItemPriceInfo : NLibCs.ISetRow
    {
        public int ItemKind;
        public int ItemPrice;

        public void SetData(NLibCs.NDataReader.Row _row)
        {
            int _idx = 0;
            _row.GetColumn(_idx++, out ItemKind);
            _row.GetColumn(_idx++, out ItemPrice);
        }
    }

    public class TablePvpShopItemPriceInfo : NrTSingleton<TablePvpShopItemPriceInfo>, ITable
    {
        private Dictionary<int, NrTablePvpShopItemPriceInfo> mData = new Dictionary<int, NrTablePvpShopItemPriceInfo>();

        private TablePvpShopItemPriceInfo() { }

        public void Clear()
        {
            mData.Clear();
        }

        public void Add(ISetRow _data)
        {
            NrTablePvpShopItemPriceInfo _pvpShopItemPriceInfo = _data as NrTablePvpShopItemPriceInfo;
            if (_pvpShopItemPriceInfo == null)
            {
                MPLOG.LogError("TablePvpShopItemPriceInfo cast error!");
                return;
            }

            // The first price loaded for an item kind is kept, and later rows for that kind are
            // ignored.
            if (!mData.ContainsKey(_pvpShopItemPriceInfo.ItemKind))
            {
                mData.Add(_pvpShopItemPriceInfo.ItemKind, _pvpShopItemPriceInfo);
            }
        }

        public NrTablePvpShopItemPriceInfo Get(int _itemKind)
        {
            NrTablePvpShopItemPriceInfo _pvpShopItemPriceInfo = null;
            mData.TryGetValue(_itemKind, out _pvpShopItemPriceInfo);
            return _pvpShopItemPriceInfo;
        }
    }
}
