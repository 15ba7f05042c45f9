/*
 * Parses package rows: a package kind, a display option and a ';'-separated list of
 * "(kind:count:rate)" entries. Each entry that parses becomes a PackageItemInfo appended to
 * ItemInfoList. Malformed entries are skipped or logged one at a time, so one bad entry does not
 * lose the rest of the row.
 */
using System;
using System.Collections.Generic;
using NDebugLog;

namespace BaseTable
{
    public class PackageItemInfo
    {
        public int ItemKind;
        public int ItemCount;
        int Rate;

        public PackageItemInfo(int _itemKind, int _itemCount, int _rate)
        {
            ItemKind = _itemKind;
            ItemCount = _itemCount;
            Rate = _rate;
        }
    }

    public class NrPackageInfoData : NLibCs.ISetRow
    {
        public int PackageKind;
        public int DisplayOption;
        /// <summary>
        /// Created with the object, and SetData only appends, so calling SetData twice on one
        /// instance accumulates both lists.
        /// </summary>
        public List<PackageItemInfo> ItemInfoList = new List<PackageItemInfo>();

        public void SetData(NLibCs.NDataReader.Row row)
        {
            int columnIndex = 0;
            row.GetColumn(columnIndex++, out PackageKind);
            row.GetColumn(columnIndex++, out DisplayOption);

            string stringItemList = string.Empty;
            row.GetColumn(columnIndex++, out stringItemList);
            if (!string.IsNullOrEmpty(stringItemList))
            {
                string[] splitItemList = stringItemList.Split(';');
                if (splitItemList == null || splitItemList.Length < 1)
                    return;
                for (int i = 0; i < splitItemList.Length; ++i)
                {
                    // "(10:2:50)" splits into "", "10", "2", "50", "", putting kind, count and
                    // rate at indices 1 to 3.
                    string[] splitItemInfo = splitItemList[i].Split('(', ':', ')');
                    // An empty piece, such as one left by a trailing ';', splits to a single token
                    // and is skipped here.
                    if (splitItemInfo == null || splitItemInfo.Length < 4)
                        continue;
                    // A FormatException or OverflowException from int.Parse is logged, and only
                    // that entry is lost; the loop carries on with the next.
                    try
                    {
                        // "(10:2)" splits into four tokens, "", "10", "2", "", and so passes the
                        // length check. Its empty rate token is caught here, and the entry is
                        // skipped.
                        if (!string.IsNullOrEmpty(splitItemInfo[3]))
                        {
                            ItemInfoList.Add(new PackageItemInfo(int.Parse(splitItemInfo[1]),
                                                                 int.Parse(splitItemInfo[2]),
                                                                 int.Parse(splitItemInfo[3])));
                        }
                    }
                    catch (Exception e)
                    {
                        NDebug.LogError(e.Message);
                    }
                }
            }
        }
    }
}
