namespace PD.QUEST
{
	/// <summary>
	/// One reward of a quest or story row: a kind and its count, read from a "(kind:count)" cell.
	/// </summary>
	public class QuestReward
	{
		public int Kind;
		public int Count;

		public QuestReward(int kind, int count)
		{
			Kind = kind;
			Count = count;
		}
	}

	/// <summary>
	/// One buff reward of a story row, read from a "(kind:level:time)" cell.
	/// </summary>
	public class BuffReward
	{
		public int Kind;
		public int Level;
		public int Time;

		public BuffReward(int kind, int level, int time)
		{
			Kind = kind;
			Level = level;
			Time = time;
		}
	}
}
