namespace GameLogic.Field
{
	/// <summary>
	/// Terrain of a cell, bit 0 of FieldCell.
	/// </summary>
	public enum Property
	{
		  Water = 0
		, Land = 1
	}

	/// <summary>
	/// The world map's cell rules shared by cells and map objects.
	/// </summary>
	public static class Field
	{
		/// <summary>
		/// What stands on a cell, bits 1 to 4 of FieldCell (0 to 15). Values of 6 and up are
		/// objects two cells wide (FieldObjBuilder.CalcSize).
		/// </summary>
		public enum Occupancy
		{
			  Free = 0
			, Monster = 1
			, AssaultIsle = 7
		}

		/// <summary>
		/// One key per cell: x in the upper 16 bits, y in the lower 16.
		/// </summary>
		public static int GetPosKey(short x, short y)
		{
			return (x << 16) | (ushort)y;
		}
	}
}
