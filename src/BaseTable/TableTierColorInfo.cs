using System.Collections.Generic;

namespace BaseTable
{
	/// <summary>
	/// Tier colours and effects keyed by tier; the first row for a tier wins.
	/// </summary>
	public class TableTierColorInfo : NrTSingleton<TableTierColorInfo>, NLibCs.ITable
	{
		private Dictionary<int, NrTierColorInfo> mData = new Dictionary<int, NrTierColorInfo>();

		private TableTierColorInfo()
		{
		}

		public void Clear()
		{
			mData.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var info = data as NrTierColorInfo;
			if (info == null)
			{
				NDebug.LogError("Casting Error. NrTierColorInfo");
				return;
			}

			if (!mData.ContainsKey(info.Tier))
				mData.Add(info.Tier, info);
		}

		/// <summary>
		/// Returns null when the tier has no row.
		/// </summary>
		public NrTierColorInfo Get(int tier)
		{
			NrTierColorInfo info = null;
			mData.TryGetValue(tier, out info);
			return info;
		}
	}
}
