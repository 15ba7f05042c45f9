namespace PD.QUEST
{
	/// <summary>
	/// One reward of a quest or story row: a kind and its count, read from a "(kind:count)" cell.
	/// </summary>
	public class QuestReward
	{
		public QuestReward(int kind, int count)
		{
		}
	}

	/// <summary>
	/// One buff reward of a story row, read from a "(a:b:c)" cell.
	/// </summary>
	public class BuffReward
	{
		public BuffReward(int kind, int level, int time)
		{
		}
	}
}
