/*
 * Stores booty rows in a singleton dictionary keyed by Tier and returns them by tier or by
 * enumeration.
 */
using NLibCs;
using System.Collections.Generic;


namespace BaseTable
{
	public class TableBootyInfo : NrTSingleton<TableBootyInfo>, ITable
	{
		private Dictionary<int, NrBootyInfoData> _bootyInfoDic = new Dictionary<int, NrBootyInfoData>();

		private TableBootyInfo()
		{
		}
		
		public void Clear()
		{
			_bootyInfoDic.Clear();
		}

		public void Add(ISetRow data)
		{
			var infoData = data as NrBootyInfoData;
			if (null == infoData) { NDebug.LogError("NrBootyInfoData cast failed"); return; }

			Add(infoData);
		}

        /// <summary>
        /// Returns null for a tier with no row.
        /// </summary>
        public NrBootyInfoData Get(int tier)
        {
            NrBootyInfoData data = null;
            _bootyInfoDic.TryGetValue(tier, out data);

            return data;
        }

        public Dictionary<int, NrBootyInfoData>.Enumerator GetEnum()
        {
            return _bootyInfoDic.GetEnumerator();
        }


        /// <summary>
        /// A repeated Tier is ignored, so only the first row for a tier is kept, and later
        /// GetNeedGold lookups use that row's costs.
        /// </summary>
        private void Add(NrBootyInfoData data)
        {
            if (!_bootyInfoDic.ContainsKey(data.Tier))
            {
                _bootyInfoDic.Add(data.Tier, data);
            }
        }
    }
}
