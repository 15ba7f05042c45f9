using System.Collections.Generic;

/// <summary>
/// The player's treasures (kinds 100000-199999) and treasure items (kinds 200000-209999), split off
/// from the general item list by Inventory. Each kind is held once; setting it again replaces its
/// count, and a count of 0 or below removes it.
/// </summary>
public class TreasureInventory
{
	public class Treasure
	{
		public int Kind;
		public int Count;

		public Treasure(int kind, int count)
		{
			Kind = kind;
			Count = count;
		}
	}

	public class TreasureItem
	{
		public int Kind;
		public int Count;

		public TreasureItem(int kind, int count)
		{
			Kind = kind;
			Count = count;
		}
	}

	List<Treasure> _treasures = new List<Treasure>();
	List<TreasureItem> _treasureItems = new List<TreasureItem>();

	public TreasureInventory()
	{
	}

	public void Clear()
	{
		_treasures.Clear();
		_treasureItems.Clear();
	}

	public void AddTreasure(int kind, int num)
	{
		Treasure treasure = _treasures.Find(first => first.Kind == kind);
		if (treasure == null)
		{
			if (num > 0)
				_treasures.Add(new Treasure(kind, num));
		}
		else if (num > 0)
		{
			treasure.Count = num;
		}
		else
		{
			_treasures.Remove(treasure);
		}
	}

	public void AddTreasureItem(int kind, int num)
	{
		TreasureItem item = _treasureItems.Find(first => first.Kind == kind);
		if (item == null)
		{
			if (num > 0)
				_treasureItems.Add(new TreasureItem(kind, num));
		}
		else if (num > 0)
		{
			item.Count = num;
		}
		else
		{
			_treasureItems.Remove(item);
		}
	}

	public List<Treasure> GetTreasures()
	{
		return _treasures;
	}

	public List<TreasureItem> GetTreasureItems()
	{
		return _treasureItems;
	}
}
