/// <summary>
/// One part of the build settings, read from its own section of the settings file.
/// </summary>
public abstract class IBSItem
{
	/// <summary>
	/// Reads the item's section; returns false when the item can't be read.
	/// </summary>
	public abstract bool Load(NLibCs.NDataReader ndr);
}
