using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	/// <summary>
	/// One treasure collection row: the skill kind the set gives and the text key of the set's
	/// name.
	/// </summary>
	public class NrTreasureCollectionInfo : ISetRow
	{
		public int SkillKind;
		public string TreasureSetName;

		public void SetData(NDataReader.Row row)
		{
			int column = 0;
			row.GetColumn(column++, out SkillKind);
			row.GetColumn(column++, out TreasureSetName);
		}
	}

	/// <summary>
	/// Treasure collections keyed by the skill kind of the set.
	/// </summary>
	public class TableTreasureCollectionInfo : NrTSingleton<TableTreasureCollectionInfo>, ITable
	{
		private Dictionary<int, NrTreasureCollectionInfo> _skillKindInfos = new Dictionary<int, NrTreasureCollectionInfo>();

		private TableTreasureCollectionInfo()
		{
		}

		public void Clear()
		{
			_skillKindInfos.Clear();
		}

		public void Add(ISetRow data)
		{
			NrTreasureCollectionInfo info = data as NrTreasureCollectionInfo;
			if (info == null)
			{
				NDebug.LogError("NrTreasureCollectionInfo cast failed");
				return;
			}

			// The first row for a skill kind is kept.
			if (_skillKindInfos.ContainsKey(info.SkillKind) == false)
			{
				_skillKindInfos.Add(info.SkillKind, info);
			}
		}

		/// <summary>
		/// Null for a skill kind no set gives.
		/// </summary>
		public NrTreasureCollectionInfo GetFromSkillKind(int skillKind)
		{
			NrTreasureCollectionInfo info = null;
			_skillKindInfos.TryGetValue(skillKind, out info);
			return info;
		}
	}
}
