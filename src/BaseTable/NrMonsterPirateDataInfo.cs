namespace BaseTable
{
	/// <summary>
	/// A pirate monster (row of T_MonsterPirateInfo): kind, name, type, level, the experience it
	/// gives, up to five drop items, its recycler kind and a description.
	/// </summary>
	public class NrMonsterPirateDataInfo
	{
		public int MonsterKind;
		public string MonsterName = string.Empty;
		public int MonsterType;
		public int MonsterLevel;
		public int MonsterExp;
		public int MonsterDropItem1;
		public int MonsterDropItem2;
		public int MonsterDropItem3;
		public int MonsterDropItem4;
		public int MonsterDropItem5;
		public int MonsterRecyclerKind;
		public string MonsterInstruction = string.Empty;
	}
}
