/*
 * Stores one reward row per castle level, keyed by CastleLevel. Rows of the wrong type are
 * dropped, and GetEnum walks the stored dictionary directly.
 */
using System.Collections.Generic;
using NTable = NLibCs.ITable;
using NDataReader = NLibCs.NDataReader;

namespace BaseTable
{
	public class TableStoryQuestRewardInfo : NrTSingleton<TableStoryQuestRewardInfo>, NTable
    {
        /// 이벤트 스토리 달성시 주어지는 기본 성곽 레벨별 보상
        private Dictionary<int, NrStoryQuestRewardDataInfo> _rewardInfoList = new Dictionary<int, NrStoryQuestRewardDataInfo>();

		private TableStoryQuestRewardInfo()
		{
		}

		public void Clear()
		{
			_rewardInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var info = data as NrStoryQuestRewardDataInfo;
			if (info == null)
			{
				NDebug.LogError("NrDailyQuestDataInfo case failed");
				return;
			}

			Add(info);
		}

        /// <summary>
        /// The argument is matched against CastleLevel, and a missing level returns null.
        /// </summary>
        public NrStoryQuestRewardDataInfo Get(int kind)
		{
            NrStoryQuestRewardDataInfo data = null;
            _rewardInfoList.TryGetValue(kind, out data);
			return data;
		}

        public System.Collections.Generic.Dictionary<int, NrStoryQuestRewardDataInfo>.Enumerator GetEnum()
		{
			return _rewardInfoList.GetEnumerator();
		}

        private void Add(NrStoryQuestRewardDataInfo info)
		{
			// Only the first row for a castle level is kept; later rows with the same level are
			// ignored.
			if (!_rewardInfoList.ContainsKey(info.CastleLevel))
			{
				_rewardInfoList.Add(info.CastleLevel, info);
			}
		}
	}
}
