/*
 * Stores package item labels in a singleton dictionary keyed by ItemKind, filled through
 * ITable.Add. Rows of another type are logged and dropped.
 */
using System.Collections.Generic;

using NLibCs;
using NDebugLog;

namespace BaseTable
{
    public class TablePackageItemLabel : NrTSingleton<TablePackageItemLabel>, ITable
    {
        Dictionary<int, NrPackageItemLabelInfo> m_NrPackageItemLabelDatas = new Dictionary<int, NrPackageItemLabelInfo>();

        private TablePackageItemLabel() { }

        public void Clear()
        {
            m_NrPackageItemLabelDatas.Clear();
        }

        public void Add(ISetRow data)
        {
            NrPackageItemLabelInfo packageItemLabelData = data as NrPackageItemLabelInfo;
            if (packageItemLabelData == null)
            {
                NDebug.LogError("NrPackageItemLabelInfo cast failed");
                return;
            }

            Add(packageItemLabelData);
        }

        /// <summary>
        /// Returns null when no label was loaded for the kind.
        /// </summary>
        public NrPackageItemLabelInfo GetByKind(int kind) {
            NrPackageItemLabelInfo _itemLabelInfo = null;
            m_NrPackageItemLabelDatas.TryGetValue(kind, out _itemLabelInfo);

            return _itemLabelInfo;
        }

        void Add(NrPackageItemLabelInfo data)
        {
            // A repeated ItemKind is ignored, so the first row loaded wins.
            if (!m_NrPackageItemLabelDatas.ContainsKey(data.ItemKind))
            {
                m_NrPackageItemLabelDatas.Add(data.ItemKind, data);
            }
        }
    }
}
