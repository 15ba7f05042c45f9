/*
 * Stores equipment rows by EquipKind and looks up either a whole row or just its SkinKind.
 */
using System.Collections.Generic;
using UnityEngine;
using DataGenericLoader = NLibCs.NDataGenericLoader;
using Table = NLibCs.ITable;
using NDataReader = NLibCs.NDataReader;
using NDataParseHelper = NLibCs.NDataParseHelper;

namespace BaseTable
{
	public class TableTermEquipmentInfo : NrTSingleton<TableTermEquipmentInfo>, Table
	{
		private Dictionary<int, NrTermEquipmentInfoData> mData = new Dictionary<int, NrTermEquipmentInfoData>();

		private TableTermEquipmentInfo()
		{ }

		public void Clear()
        {
			mData.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var pData = data as NrTermEquipmentInfoData;
			// Rows of any other type are reported and skipped.
			if(pData == null)
			{
				NDebug.LogError("Casting Error. NrTermEquipmentInfo");
				return;
			}

			// Dictionary.Add throws on a repeated EquipKind, so each kind must appear only once.
			mData.Add(pData.EquipKind, pData);
		}

		public NrTermEquipmentInfoData Get(int _equipKind)
		{
			NrTermEquipmentInfoData data = null;
			// TryGetValue leaves data null when the kind is missing.
			mData.TryGetValue(_equipKind, out data);
			return data;
		}

		public int GetSkinKind(int _equipKind)
		{
			// Unknown kinds give a skin kind of 0.
			var skinKind = 0;
			var data = Get(_equipKind);
			if (null != data) skinKind = data.SkinKind;
			return skinKind;
		}
	}
}
