/*
 * Groups story quest rows by RequiredCastleLevel and keeps each level's rows in load order. Get
 * returns the stored list for a level.
 */
using System.Collections.Generic;
using NTable = NLibCs.ITable;
using NDataReader = NLibCs.NDataReader;
using NDataParseHelper = NLibCs.NDataParseHelper;

namespace BaseTable
{
	public class TableStoryQuestInfo : NrTSingleton<TableStoryQuestInfo>, NTable
	{
        // 이벤트 스토리 데이터
		private Dictionary<int, List<NrStoryQuestDataInfo>> _questInfoList = new Dictionary<int, List<NrStoryQuestDataInfo>>();

		private TableStoryQuestInfo()
		{
		}

		public void Clear()
		{
            _questInfoList.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var info = data as NrStoryQuestDataInfo;
			if (info == null)
			{
				NDebug.LogError("NrDailyQuestDataInfo case failed");
				return;
			}

			Add(info);
		}

		/// <summary>
		/// Returns null, not an empty list, when no row has that castle level. The returned list is
		/// the stored one, so changing it changes the table.
		/// </summary>
		public List<NrStoryQuestDataInfo> Get(int castleLevel)
		{
			List<NrStoryQuestDataInfo> questInfos = null;
			_questInfoList.TryGetValue(castleLevel, out questInfos);
			return questInfos;
		}

        private void Add(NrStoryQuestDataInfo questInfo)
        {
            List<NrStoryQuestDataInfo> questInfos = null;
			_questInfoList.TryGetValue(questInfo.RequiredCastleLevel, out questInfos);
            // The first row for a level creates that level's list, and later rows append to it.
            if(null == questInfos)
            {
                questInfos = new List<NrStoryQuestDataInfo>(); 
                _questInfoList.Add(questInfo.RequiredCastleLevel, questInfos);
            }
            questInfos.Add(questInfo);
		}
	}
}
