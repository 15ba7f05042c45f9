namespace NLibCs
{
	// Named only in using aliases.
	public static class NDataParseHelper
	{
	}

	public static class NMath
	{
	}
}
