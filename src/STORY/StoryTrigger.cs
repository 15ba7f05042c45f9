namespace STORY
{
	/// <summary>
	/// The NPC spawn of a story trigger step: the NPC's ID, its position, its guild and its kind. The
	/// trigger table keeps the position per ID.
	/// </summary>
	public class StorySpawn
	{
		public long ID;
		public int X;
		public int Y;
		public int Guild;
		public int Kind;

		public StorySpawn(long id, int x, int y, int guild, int kind)
		{
			ID = id;
			X = x;
			Y = y;
			Guild = guild;
			Kind = kind;
		}
	}

	/// <summary>
	/// The NPC command of a story trigger step.
	/// </summary>
	public class StoryCommand
	{
		public int Command;
		public int Target;
		public int Value;

		public StoryCommand(int command, int target, int value)
		{
			Command = command;
			Target = target;
			Value = value;
		}
	}

	/// <summary>
	/// The clear condition of a story trigger step (see CLEAR_TYPE).
	/// </summary>
	public class StoryClear
	{
		public int Type;
		public int Target;
		public int Value;

		public StoryClear(int type, int target, int value)
		{
			Type = type;
			Target = target;
			Value = value;
		}
	}

	/// <summary>
	/// One dialog of a story trigger step: a speaker and two text tokens.
	/// </summary>
	public class StoryDialog
	{
		public int Speaker;
		public string Text;
		public string Option;

		public StoryDialog(int speaker, string text, string option)
		{
			Speaker = speaker;
			Text = text;
			Option = option;
		}
	}
}
