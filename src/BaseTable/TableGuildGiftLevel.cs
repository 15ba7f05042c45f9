using System.Collections.Generic;

namespace BaseTable
{
	/// <summary>
	/// A guild gift level and the total gift exp needed to reach it.
	/// </summary>
	public class NrGuildGiftLevelInfo : NLibCs.ISetRow
	{
		public int Level;
		public long NeedExp;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int i = 0;
			row.GetColumn(i++, out Level);
			row.GetColumn(i++, out NeedExp);
		}
	}

	/// <summary>
	/// Guild gift levels by the exp they need.
	/// </summary>
	public class TableGuildGiftLevel : NrTSingleton<TableGuildGiftLevel>, NLibCs.ITable
	{
		private List<NrGuildGiftLevelInfo> mData = new List<NrGuildGiftLevelInfo>();

		private TableGuildGiftLevel()
		{
		}

		public void Clear()
		{
			mData.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var info = data as NrGuildGiftLevelInfo;
			if (info == null)
			{
				NDebug.LogError("Casting Error. NrGuildGiftLevelInfo");
				return;
			}

			mData.Add(info);
		}

		/// <summary>
		/// The highest level whose NeedExp the exp reaches; 0 when it reaches none (e.g. the -1 a
		/// guild starts with before its exp is known).
		/// </summary>
		public int GetGuildGiftLevel(long exp)
		{
			int level = 0;
			for (int i = 0; i < mData.Count; ++i)
			{
				if (exp >= mData[i].NeedExp && mData[i].Level > level)
					level = mData[i].Level;
			}
			return level;
		}
	}
}
