using System.Collections.Generic;

namespace BaseTable
{
	/// <summary>
	/// Restriction messages keyed by their type; the first row for a type wins.
	/// </summary>
	public class TableRestrictionInfo : NrTSingleton<TableRestrictionInfo>, NLibCs.ITable
	{
		private Dictionary<int, NrRestrictionInfo> mData = new Dictionary<int, NrRestrictionInfo>();

		private TableRestrictionInfo()
		{
		}

		public void Clear()
		{
			mData.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var info = data as NrRestrictionInfo;
			if (info == null)
			{
				NDebug.LogError("Casting Error. NrRestrictionInfo");
				return;
			}

			if (!mData.ContainsKey(info.type_unique))
				mData.Add(info.type_unique, info);
		}

		/// <summary>
		/// Returns null when the type has no row.
		/// </summary>
		public NrRestrictionInfo Get(int typeUnique)
		{
			NrRestrictionInfo info = null;
			mData.TryGetValue(typeUnique, out info);
			return info;
		}
	}
}
