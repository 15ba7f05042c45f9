/*
 * Holds one equipment row. SetData reads the columns in fixed order, hands the option cell to
 * ParseFixOptionList, skips the command column and turns the chat value into UseChat.
 */
using System.Collections.Generic;
using MultiLanguage = NLibCs.NTextManager;
using NTextManager = NLibCs.NTextManager;
using NDataReader = NLibCs.NDataReader;
using System;



namespace BaseTable
{
	public class NrTermEquipmentInfoData : NLibCs.ISetRow
	{
		public int EquipKind;
		public int Part;
		public int Tier;
		public int Slot;
		public List<int> FixOption = new List<int>();
		public int Time;
		public string NameKey;
		public string DescKey;
		public string Icon;
		public int SkinKind;
		public bool UseChat = false;

		/// <summary>
		/// Raw value of the chat column, kept only to derive UseChat.
		/// </summary>
		private int useChatValue;

		public NrTermEquipmentInfoData() { }

		public void SetData(NDataReader.Row row)
		{
			var i = 0;

			row.GetColumn(i++, out EquipKind);
			row.GetColumn(i++, out Part);
			row.GetColumn(i++, out Tier);
			row.GetColumn(i++, out Slot);

			var options = string.Empty;
			row.GetColumn(i++, out options);

			ParseFixOptionList(options);

			row.GetColumn(i++, out Time);
			row.GetColumn(i++, out NameKey);
			row.GetColumn(i++, out DescKey);
			row.GetColumn(i++, out Icon);
			row.GetColumn(i++, out SkinKind);
			i++;    // command column
			row.GetColumn(i++, out useChatValue);
			// Any positive value enables chat; zero or a negative value leaves it off.
			UseChat = useChatValue > 0;
		}

		private void ParseFixOptionList(string _data)
		{
			if (string.IsNullOrEmpty(_data)) return;

			// Options are colon-separated ints, and empty pieces are skipped: "3:7::9" adds 3, 7
			// and 9 to FixOption. An empty cell adds nothing.
			string[] list = _data.Split(':');
			for(var inc = 0; inc < list.Length; ++inc)
			{
				if(!string.IsNullOrEmpty(list[inc]))
					FixOption.Add(int.Parse(list[inc]));
			}
		}
	}
}
