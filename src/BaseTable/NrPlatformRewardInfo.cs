/*
 * Loads platform reward rows, each carrying only an id from its first column, into a singleton
 * dictionary keyed by that id. NrPlatformItem is a plain kind/count pair.
 */
using System.Collections.Generic;

using NLibCs;
using NDebugLog;

namespace BaseTable
{
    public class NrPlatformItem
    {
        public int itemKind;
        public int itemCount;
    }

    /// <summary>
    /// One platform reward row, keyed by rewardItemID (the first column).
    /// </summary>
    public class NrPlatformRewardInfo : NLibCs.ISetRow
    {
        public int rewardItemID;

        public void SetData(NDataReader.Row row)
        {
            int columnIndex = 0;
            row.GetColumn(columnIndex++, out rewardItemID);
        }
    }

    public class TablePlatformRewardInfo : NrTSingleton<TablePlatformRewardInfo>, ITable
    {
        public Dictionary<int, NrPlatformRewardInfo> m_PlatformRewardInfoList = new Dictionary<int, NrPlatformRewardInfo>();

        TablePlatformRewardInfo() { }

        public void Add(ISetRow isr)
        {
            NrPlatformRewardInfo info = isr as NrPlatformRewardInfo;
            if (info != null)
            {
                Add(info);
            }else{
                NDebug.LogError("NrPlatformRewardInfo error!");
            }
        }        

        public void Add(NrPlatformRewardInfo info)
        {
            // Dictionary.Add throws ArgumentException when a rewardItemID repeats, so a duplicate
            // id stops loading instead of being skipped.
            m_PlatformRewardInfoList.Add(info.rewardItemID, info);
        }

        /// <summary>
        /// Does no work and always reports success.
        /// </summary>
        public bool Initialize()
        {
            return true;
        }

        public List<NrPlatformRewardInfo> GetList()
        {
            // Copies the values into a new list, so callers can reorder or trim it without
            // touching the table; the row objects themselves are shared.
            return new List<NrPlatformRewardInfo>(m_PlatformRewardInfoList.Values);
        }

        public void Clear()
        {
            m_PlatformRewardInfoList.Clear();
        }
    }
}
