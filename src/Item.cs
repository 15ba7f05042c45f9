/// <summary>
/// One item the player holds or is given: its kind and how many.
/// </summary>
public class Item
{
	public int kind;
	public int num;

	public Item()
	{
	}

	public Item(int kind, int num)
	{
		this.kind = kind;
		this.num = num;
	}
}
