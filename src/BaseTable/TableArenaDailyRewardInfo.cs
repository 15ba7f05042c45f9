/*
 * Holds arena daily reward rows in a singleton dictionary keyed by id. Rows arrive through
 * Add(ISetRow) and are served by id or by enumeration.
 */
using NLibCs;
using System.Collections.Generic;

namespace BaseTable
{
    public class TableArenaDailyRewardInfo : NrTSingleton<TableArenaDailyRewardInfo>, ITable
    {
        private Dictionary<int, NrTableArenaDailyRewardInfoData> _arenaDailyRewards = new Dictionary<int, NrTableArenaDailyRewardInfoData>();

        private TableArenaDailyRewardInfo()
        {

        }

        public void Clear()
        {
            _arenaDailyRewards.Clear();
        }

        public void Add(ISetRow data)
        {
            var rewardData = data as NrTableArenaDailyRewardInfoData;
            if (null == rewardData) { NDebug.LogError("NrEventInfoData cast failed"); return; }

            Add(rewardData);
        }

        public NrTableArenaDailyRewardInfoData Get(int id)
        {
            NrTableArenaDailyRewardInfoData data = null;
            _arenaDailyRewards.TryGetValue(id, out data);

            return data;
        }

        /// <summary>
        /// The enumerator walks the live dictionary. Calling Clear or Add while it is in use makes
        /// MoveNext throw InvalidOperationException.
        /// </summary>
        public Dictionary<int, NrTableArenaDailyRewardInfoData>.Enumerator GetEnum()
        {
            return _arenaDailyRewards.GetEnumerator();
        }

        /// <summary>
        /// Repeated ids are skipped, so the first row read for an id is kept.
        /// </summary>
        private void Add(NrTableArenaDailyRewardInfoData data)
        {
            if (!_arenaDailyRewards.ContainsKey(data.id))
            {
                _arenaDailyRewards.Add(data.id, data);
            }
        }
    }
}
