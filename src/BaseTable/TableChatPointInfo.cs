/*
 * Maps a castle level to a chat point value, one row of level and point each.
 */
using System.Collections.Generic;
using GameMessage.Private;
using NLibCs;
using UnityEngine;

namespace BaseTable
{
    public class NrChatPointInfoData : ISetRow
    {
		public int  CastleLevel;
        public int  Point;

        public void SetData(NDataReader.Row row)
		{
			int column = 0;

			row.GetColumn(column++, out CastleLevel);
			row.GetColumn(column++, out Point);
		}
    }
    
    public class TableChatPointInfo : NrTSingleton<TableChatPointInfo>, ITable
	{
        Dictionary<int, NrChatPointInfoData> _dicPointInfo = new Dictionary<int, NrChatPointInfoData>();

		private TableChatPointInfo()
		{
		}
		
		public void Clear()
		{
            _dicPointInfo.Clear();
		}
		
		public void Add(ISetRow data)
		{
			// Rows of another type are logged through Unity's Debug and dropped.
			NrChatPointInfoData chatPointInfoData = data as NrChatPointInfoData;
			if (chatPointInfoData == null)
			{
				Debug.LogError("Casting Error. NrChatPointInfoData");
                return;
			}

            Add(chatPointInfoData);
		}

        void Add(NrChatPointInfoData info)
        {
            // Keyed by CastleLevel, so a second row for the same level is ignored and the first
            // one wins.
            if (_dicPointInfo.ContainsKey(info.CastleLevel) == false)
            {
                _dicPointInfo.Add(info.CastleLevel, info);
            }
        }

        /// <summary>
        /// Exact match only: a level with no row returns null, not the nearest lower level.
        /// </summary>
        public NrChatPointInfoData Get(int castleLevel)
		{
            NrChatPointInfoData info = null;
            _dicPointInfo.TryGetValue(castleLevel, out info);
            return info;
		}
	}
}
