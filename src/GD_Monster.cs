using NLibCs;

/// <summary>
/// The monster tables' game data, loaded by the table list: the pirate monsters, which no other
/// game data registers.
/// </summary>
public class GD_Monster : GameDataT<GD_Monster>
{
	public GD_Monster()
	{
		m_table_pirate = AddTable<T_MonsterPirateInfo>("ndt/common/common_monster_pirate_info.txt");
	}

	public T_MonsterPirateInfo m_table_pirate { get; set; }
}
