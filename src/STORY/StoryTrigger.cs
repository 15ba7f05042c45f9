namespace STORY
{
	/// <summary>
	/// The NPC spawn of a story trigger step: the NPC's ID, its position and its guild. The
	/// trigger table keeps the position per ID.
	/// </summary>
	public class StorySpawn
	{
		public long ID;
		public int X;
		public int Y;
		public int Guild;

		public StorySpawn(long id, int x, int y, int guild, int kind)
		{
			ID = id;
			X = x;
			Y = y;
			Guild = guild;
		}
	}

	/// <summary>
	/// The NPC command of a story trigger step.
	/// </summary>
	public class StoryCommand
	{
		public StoryCommand(int command, int target, int value)
		{
		}
	}

	/// <summary>
	/// The clear condition of a story trigger step (see CLEAR_TYPE).
	/// </summary>
	public class StoryClear
	{
		public StoryClear(int type, int target, int value)
		{
		}
	}

	/// <summary>
	/// One dialog of a story trigger step: a speaker and two text tokens.
	/// </summary>
	public class StoryDialog
	{
		public StoryDialog(int speaker, string text, string option)
		{
		}
	}
}
