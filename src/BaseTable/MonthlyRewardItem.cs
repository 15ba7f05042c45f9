using System.Collections.Generic;

namespace BaseTable
{
	/// <summary>
	/// The rewards of one reward column of a monthly bonus row.
	/// </summary>
	public class MonthlyRewardItem
	{
		public List<Item> RewardItems = new List<Item>();

		public MonthlyRewardItem()
		{
		}
	}
}
