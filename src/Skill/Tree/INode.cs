namespace Skill.Tree
{
	/// <summary>
	/// A node of a skill or research tree. A node's parents are joined by operations, one between
	/// each two parents: "(1:1)|(2:3)&(4:1)" reads OR, then AND.
	/// </summary>
	public interface INode
	{
		enum Operation
		{
			OR,
			AND,
		}
	}
}
