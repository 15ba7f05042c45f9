using System.Collections.Generic;

namespace BaseTable
{
	/// <summary>
	/// Battle-power points of one piece of equipment by its grade and its filled slot count.
	/// </summary>
	public class NrEquipBattlePowerDataInfo : NLibCs.ISetRow
	{
		public short grade;
		public short slotCount;
		public int eqPoint;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int i = 0;
			row.GetColumn(i++, out grade);
			row.GetColumn(i++, out slotCount);
			row.GetColumn(i++, out eqPoint);
		}
	}

	/// <summary>
	/// Rows keyed by grade and slot count; the first row for a pair wins.
	/// </summary>
	public class TableEquipBattlePowerDataInfo : NrTSingleton<TableEquipBattlePowerDataInfo>, NLibCs.ITable
	{
		private Dictionary<int, NrEquipBattlePowerDataInfo> mData = new Dictionary<int, NrEquipBattlePowerDataInfo>();

		private TableEquipBattlePowerDataInfo()
		{
		}

		public void Clear()
		{
			mData.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var info = data as NrEquipBattlePowerDataInfo;
			if (info == null)
			{
				NDebug.LogError("Casting Error. NrEquipBattlePowerDataInfo");
				return;
			}

			int key = MakeKey(info.grade, info.slotCount);
			if (!mData.ContainsKey(key))
				mData.Add(key, info);
		}

		/// <summary>
		/// Returns null when no row has this grade and slot count.
		/// </summary>
		public NrEquipBattlePowerDataInfo Get(short grade, short slots)
		{
			NrEquipBattlePowerDataInfo info = null;
			mData.TryGetValue(MakeKey(grade, slots), out info);
			return info;
		}

		static int MakeKey(short grade, short slots)
		{
			return (grade << 16) | (ushort)slots;
		}
	}
}
