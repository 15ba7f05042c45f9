/*
 * Holds arena season reward rows in a singleton dictionary keyed by id. Add(ISetRow) casts each
 * parsed row and forwards it to the private keyed Add.
 */
using NLibCs;
using System.Collections.Generic;

namespace BaseTable
{
    public class TableArenaSeasonRewardInfo : NrTSingleton<TableArenaSeasonRewardInfo>, ITable
    {
        private Dictionary<int, NrTableArenaSeasonRewardInfoData> _arenaSeasonRewards = new Dictionary<int, NrTableArenaSeasonRewardInfoData>();

        private TableArenaSeasonRewardInfo()
        {

        }

        public void Clear()
        {
            _arenaSeasonRewards.Clear();
        }

        public void Add(ISetRow data)
        {
            var rewardData = data as NrTableArenaSeasonRewardInfoData;
            if (null == rewardData) { NDebug.LogError("NrEventInfoData cast failed"); return; }

            Add(rewardData);
        }

        /// <summary>
        /// TryGetValue leaves data null when the id is absent, so callers must check for null.
        /// </summary>
        public NrTableArenaSeasonRewardInfoData Get(int id)
        {
            NrTableArenaSeasonRewardInfoData data = null;
            _arenaSeasonRewards.TryGetValue(id, out data);

            return data;
        }

        /// <summary>
        /// Enumerates the live dictionary, so the table must not be changed while the enumerator is
        /// in use.
        /// </summary>
        public Dictionary<int, NrTableArenaSeasonRewardInfoData>.Enumerator GetEnum()
        {
            return _arenaSeasonRewards.GetEnumerator();
        }

        /// <summary>
        /// The first row for an id wins; later rows with the same id are dropped without logging.
        /// </summary>
        private void Add(NrTableArenaSeasonRewardInfoData data)
        {
            if (!_arenaSeasonRewards.ContainsKey(data.id))
            {
                _arenaSeasonRewards.Add(data.id, data);
            }
        }
    }
}
