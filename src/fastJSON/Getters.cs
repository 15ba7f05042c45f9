/*
 * Bundles a member Name, its lcName and a reflection getter delegate.
 */
namespace fastJSON
{
	internal struct Getters
	{
		public string Name;
		public string lcName;
		public Reflection.GenericGetter Getter;
	}
}
