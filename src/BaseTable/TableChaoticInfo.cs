/*
 * Loads chaotic rows of kind, level gap and increase time, keyed by kind. GetByCastleLevel picks a
 * row for a castle level by scanning all of them.
 */
using System.Collections.Generic;
using GameMessage.Private;
using NLibCs;
using UnityEngine;

namespace BaseTable
{
    public class NrChaoticData : ISetRow
    {
        public int Kind;
        public int LevelGap;
        public long IncreaseTime;

        public void SetData(NDataReader.Row row)
        {
            int column = 0;

            row.GetColumn(column++, out Kind);
            row.GetColumn(column++, out LevelGap);
            row.GetColumn(column++, out IncreaseTime);
        }
    }

    public class TableChaoticInfo : NrTSingleton<TableChaoticInfo>, ITable
    {
        Dictionary<int, NrChaoticData> _chaotics = new Dictionary<int, NrChaoticData>();

        private TableChaoticInfo()
        {
        }

        public void Clear()
        {
            _chaotics.Clear();
        }

        public void Add(ISetRow data)
        {
            NrChaoticData castedData = data as NrChaoticData;
            if (castedData == null)
            {
                Debug.LogError("Cast error. NrChaoticData");
                return;
            }

            Add(castedData);
        }

        public NrChaoticData Get(int kind)
        {
            NrChaoticData chaoticData = null;
            _chaotics.TryGetValue(kind, out chaoticData);
            return chaoticData;
        }

        /// <summary>
        /// Overwrites data with each row whose LevelGap is at most level, so the result is the last
        /// match in enumeration order, not necessarily the largest gap. With rows enumerated as
        /// gaps 1, 5 and 10, level 7 gives the gap-5 row and level 0 gives null.
        /// </summary>
        public NrChaoticData GetByCastleLevel(int level)
        {
            NrChaoticData data = null;
            var it = _chaotics.GetEnumerator();
            while (it.MoveNext())
            {
                if (it.Current.Value.LevelGap <= level)
                    data = it.Current.Value;
            }

            return data;
        }

        void Add(NrChaoticData info)
        {
            // A repeated kind is ignored, so the first row wins.
            if (_chaotics.ContainsKey(info.Kind) == false)
            {
                _chaotics.Add(info.Kind, info);
            }
        }

    }
}
