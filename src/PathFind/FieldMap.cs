using System;
using GameLogic.Field;
using UnityEngine;

namespace PathFind
{
	// 셀 좌표 : a map position's x and z rounded to the cell
	public struct Point
	{
		public Point(Vector3 pos) { x = (int)Math.Round(pos.x); y = (int)Math.Round(pos.z); }
		public int x, y;
	}

	/// <summary>
	/// The grid of cells the map is made of, row after row (W * y + x, as in BitA64).
	/// </summary>
	public class FieldMap
	{
		public FieldMap(int width, int height)
		{
			this.width = width;
			this.height = height;
			cells = new FieldCell[width * height];
		}

		public int width { get; private set; }
		public int height { get; private set; }
		FieldCell[] cells;

		public FieldCell this[int x, int y]
		{
			get { return cells[width * y + x]; }
			set { cells[width * y + x] = value; }
		}

		/// <summary>
		/// A fleet passes only empty water; the area outside the grid is not walkable.
		/// </summary>
		public bool IsWalkable(int x, int y)
		{
			if (0 > x || x >= width || 0 > y || y >= height) return false;
			return this[x, y].isEmptyWater;
		}
	}
}
