using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	/// <summary>
	/// What carving an ability into an equipment costs, per equipment type and grade: the item
	/// spent and how many of it.
	/// </summary>
	public class NrEquipAbilityCostInfo : NLibCs.ISetRow
	{
		public short _equipType;
		public short _grade;
		public int _costItemKind;
		public int _costItemCount;

		public void SetData(NDataReader.Row row)
		{
			int col = 0;
			row.GetColumn(col++, out _equipType);
			row.GetColumn(col++, out _grade);
			row.GetColumn(col++, out _costItemKind);
			row.GetColumn(col++, out _costItemCount);
		}
	}

	/// <summary>
	/// Carving costs keyed by equipment type and grade; an equipment can be carved only when its
	/// type and grade have a row. A later row of the same type and grade replaces the earlier one.
	/// </summary>
	public class TableEquipAbilityCostInfo : NrTSingleton<TableEquipAbilityCostInfo>, NLibCs.ITable
	{
		private Dictionary<int, NrEquipAbilityCostInfo> mData = new Dictionary<int, NrEquipAbilityCostInfo>();

		private TableEquipAbilityCostInfo()
		{ }

		static int MakeKey(short equipType, short grade)
		{
			return (equipType << 16) | (ushort)grade;
		}

		public void Clear()
		{
			mData.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var pData = data as NrEquipAbilityCostInfo;
			if (pData == null)
			{
				NDebug.LogError("Casting Error. NrEquipAbilityCostInfo");
				return;
			}

			mData[MakeKey(pData._equipType, pData._grade)] = pData;
		}

		public bool CanCarve(short equipType, short grade)
		{
			return mData.ContainsKey(MakeKey(equipType, grade));
		}
	}
}
