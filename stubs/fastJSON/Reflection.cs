// Stand-in for the fastJSON library (not its code): the member access delegates that the game's
// copy of fastJSON (src/fastJSON: Getters, myPropInfo) names. Nothing here builds them.
namespace fastJSON
{
	public sealed class Reflection
	{
		/// <summary>Reads one member of obj.</summary>
		public delegate object GenericGetter(object obj);

		/// <summary>Writes value into one member of target; gives back target (a boxed struct changes in the box).</summary>
		public delegate object GenericSetter(object target, object value);
	}
}
