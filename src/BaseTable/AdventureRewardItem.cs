namespace BaseTable
{
	/// <summary>
	/// A random reward of an adventure step: item kind, count and the probability to get it.
	/// </summary>
	public struct AdventureRewardItem
	{
		public int itemKind;
		public int itemCount;
		public int probability;
	}
}
