namespace Skill.Tree
{
	/// <summary>
	/// A prerequisite of a tree node: the parent's kind and the level it must have reached,
	/// written "(kind:level)" in the tables.
	/// </summary>
	public class ReqParent
	{
		public int kind;
		public short level;

		public ReqParent(int kind, short level)
		{
			this.kind = kind;
			this.level = level;
		}
	}
}
