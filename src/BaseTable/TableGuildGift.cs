using System.Collections.Generic;

namespace BaseTable
{
	/// <summary>
	/// A guild gift item and its gift type (GuildGiftType: normal 0, super 1).
	/// </summary>
	public class NrGuildGiftInfo : NLibCs.ISetRow
	{
		public int ItemKind;
		public int GiftType;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int i = 0;
			row.GetColumn(i++, out ItemKind);
			row.GetColumn(i++, out GiftType);
		}
	}

	/// <summary>
	/// Guild gifts keyed by item kind; the first row for a kind wins.
	/// </summary>
	public class TableGuildGift : NrTSingleton<TableGuildGift>, NLibCs.ITable
	{
		private Dictionary<int, NrGuildGiftInfo> mData = new Dictionary<int, NrGuildGiftInfo>();

		private TableGuildGift()
		{
		}

		public void Clear()
		{
			mData.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var info = data as NrGuildGiftInfo;
			if (info == null)
			{
				NDebug.LogError("Casting Error. NrGuildGiftInfo");
				return;
			}

			if (!mData.ContainsKey(info.ItemKind))
				mData.Add(info.ItemKind, info);
		}

		/// <summary>
		/// Returns null when the item kind is not a guild gift.
		/// </summary>
		public NrGuildGiftInfo Get(int itemKind)
		{
			NrGuildGiftInfo info = null;
			mData.TryGetValue(itemKind, out info);
			return info;
		}
	}
}
