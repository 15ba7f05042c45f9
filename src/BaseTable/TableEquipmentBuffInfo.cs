using System.Collections.Generic;

namespace BaseTable
{
	/// <summary>
	/// One keep-buff tier of an equipment slot type: the battle-power points of KEEP equipment of
	/// that slot type needed to reach it.
	/// </summary>
	public class NrEquipmentBuffInfo : NLibCs.ISetRow
	{
		public int SlotType;
		public int NeedPoint;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int i = 0;
			row.GetColumn(i++, out SlotType);
			row.GetColumn(i++, out NeedPoint);
		}
	}

	/// <summary>
	/// Keep-buff tiers per slot type, each list kept in rising NeedPoint order whatever the row
	/// order in the file (Inventory.InitEquipKeepBuffIdList counts on it).
	/// </summary>
	public class TableEquipmentBuffInfo : NrTSingleton<TableEquipmentBuffInfo>, NLibCs.ITable
	{
		private Dictionary<int, List<NrEquipmentBuffInfo>> mData = new Dictionary<int, List<NrEquipmentBuffInfo>>();

		private TableEquipmentBuffInfo()
		{
		}

		public void Clear()
		{
			mData.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var info = data as NrEquipmentBuffInfo;
			if (info == null)
			{
				NDebug.LogError("Casting Error. NrEquipmentBuffInfo");
				return;
			}

			List<NrEquipmentBuffInfo> tiers = null;
			if (!mData.TryGetValue(info.SlotType, out tiers))
			{
				tiers = new List<NrEquipmentBuffInfo>();
				mData.Add(info.SlotType, tiers);
			}

			int index = tiers.FindIndex(tier => tier.NeedPoint > info.NeedPoint);
			if (index < 0)
				tiers.Add(info);
			else
				tiers.Insert(index, info);
		}

		/// <summary>
		/// Returns null for a slot type without tiers.
		/// </summary>
		public List<NrEquipmentBuffInfo> Get(int slotType)
		{
			List<NrEquipmentBuffInfo> tiers = null;
			mData.TryGetValue(slotType, out tiers);
			return tiers;
		}
	}
}
