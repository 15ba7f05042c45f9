/*
 * Groups gold shop item entries by shop tab id. Each NrGoldShopItemInfo row reads a sequence, a
 * tab id, a colon-separated list of item kinds and a tip, and expands the kinds into
 * GoldShopItemInfo entries that share the tip. When another row arrives for a tab already stored,
 * Add does not keep the new row. Instead it appends copies of that row's entries to the stored
 * row's list, numbering each batch by a counter on the stored row. GetKeyArray returns a copy of
 * the tab ids.
 */
using System;
using System.Collections.Generic;
using BaseTable;
using NLibCs;

namespace BaseTable
{
    public class GoldShopItemInfo
    {
        public short _smallClassItemID;
        public Int32 _ItemKind;
        public String _ItemTip;

        public GoldShopItemInfo(Int16 InSmallClassItemID, Int32 InItemKind, String InItemTip)
        {
            _smallClassItemID = InSmallClassItemID;
            _ItemKind = InItemKind;
            _ItemTip = InItemTip;
        }
    }

    public class NrGoldShopItemInfo : NLibCs.ISetRow
    {
        public Int32 _Sequence;

        public Int32 _goldShopTapID;
        public Int16 _SmallClassCount;		// 테이블 데이터 갯수
        public List<GoldShopItemInfo> _listGoldShopItemInfo = new List<GoldShopItemInfo>();

        public void SetData(NLibCs.NDataReader.Row row)
        {
            Int32 iReadIndex = 0;
            String _ItemKind = string.Empty;
            String _ItemTip = string.Empty;

            row.GetColumn(iReadIndex++, out _Sequence);
            row.GetColumn(iReadIndex++, out _goldShopTapID);
            row.GetColumn(iReadIndex++, out _ItemKind);
            row.GetColumn(iReadIndex++, out _ItemTip);

            // For "101:102:103" three entries are made, with kinds 101, 102 and 103 and small
            // class id 0 each. Every part must parse as an integer.
            String[] _ItemKindSplit = _ItemKind.Split(':');

            for (int iIndex = 0; iIndex < _ItemKindSplit.Length; ++iIndex)
            {
                GoldShopItemInfo temp = new GoldShopItemInfo(0, Int32.Parse(_ItemKindSplit[iIndex]), _ItemTip);
                _listGoldShopItemInfo.Add(temp);
            }
        }
    }

    public class TableGoldShopItemInfo : NrTSingleton<TableGoldShopItemInfo>, NLibCs.ITable
    {
        private Dictionary<int, NrGoldShopItemInfo> _goldShopItemDatas = new Dictionary<int, NrGoldShopItemInfo>();

        private TableGoldShopItemInfo()
        { }

        /// <summary>
        /// 초기화 함수다 명시적으로 필드 정보를 가지고 올 필요가 있을 경우엔 여기서 하자
        /// 틀수 있고 아니면 개별로 따로 만들어도 됨..
        /// </summary>
        public bool Initialize()
        {
            return true;
        }

        /// <summary>
        /// 모든 정보를 지운다.
        /// </summary>
        public void Clear()
        {
            _goldShopItemDatas.Clear();
        }

        public void Add(NLibCs.ISetRow isr)
        {
            NrGoldShopItemInfo info = isr as NrGoldShopItemInfo;
            if (info != null)
                Add(info._goldShopTapID, info);
            else MPLOG.LogError("NrGoldShopItemInfo cast error!");
        }

        public void Add(Int32 InTapID, NrGoldShopItemInfo info)
        {
            // The first row for a tab is stored as is, so its entries keep small class id 0.
            if (false == _goldShopItemDatas.ContainsKey(InTapID))
                _goldShopItemDatas.Add(InTapID, info);
            else
            {
                // If either list is null, the merge is skipped and the counter is left unchanged.
                if (_goldShopItemDatas[InTapID]._listGoldShopItemInfo == null) return;
                if (info._listGoldShopItemInfo == null) return;

                // The stored row's counter goes up once per merged row. So the second row for a
                // tab tags its entries 1, the third 2, and so on.
                _goldShopItemDatas[InTapID]._SmallClassCount++;

                for (int iIndex = 0; iIndex < info._listGoldShopItemInfo.Count; iIndex++)
                {
                    GoldShopItemInfo temp = info._listGoldShopItemInfo[iIndex];

                    GoldShopItemInfo newGoldShopItemInfo = new GoldShopItemInfo(_goldShopItemDatas[InTapID]._SmallClassCount, temp._ItemKind, temp._ItemTip);
                    _goldShopItemDatas[InTapID]._listGoldShopItemInfo.Add(newGoldShopItemInfo);
                }
            }
        }

        public List<Int32> GetKeyArray()
        {
            return new List<int>(_goldShopItemDatas.Keys);
        }

        public NrGoldShopItemInfo Get(int InTapID)
        {
            if (false == _goldShopItemDatas.ContainsKey(InTapID))
                return null;

            return _goldShopItemDatas[InTapID];
        }
    }
}
