namespace PathFind
{
	/// <summary>
	/// The waypoint graph's blocks over one map.
	/// </summary>
	public class WayPointBlocks
	{
		public WayPointBlocks(FieldMap fmap) { this.fmap = fmap; }

		public FieldMap fmap;

		/// <summary>
		/// Links two vertices with one edge; vertices already linked stay as they are.
		/// </summary>
		public void ConnectVertices(Vertex v0, Vertex v1)
		{
			if (v0.HasEdgeTo(v1)) return;
			new Edge(v0, v1);
		}
	}

	/// <summary>
	/// Line of sight over the map's cells.
	/// </summary>
	public static class PathFind
	{
		/// <summary>
		/// True when a cell on the straight line from a to b (both ends included) is not walkable.
		/// </summary>
		public static bool IsInvisibleLOS(Point a, Point b, FieldMap fmap)
		{
			int dx = System.Math.Abs(b.x - a.x), sx = a.x < b.x ? 1 : -1;
			int dy = -System.Math.Abs(b.y - a.y), sy = a.y < b.y ? 1 : -1;
			int err = dx + dy;
			int x = a.x, y = a.y;
			while (true)
			{
				if (!fmap.IsWalkable(x, y)) return true;
				if (x == b.x && y == b.y) return false;
				int e2 = 2 * err;
				if (e2 >= dy) { err += dy; x += sx; }
				if (e2 <= dx) { err += dx; y += sy; }
			}
		}

		public static bool IsInvisibleLOS4JP(UnityEngine.Vector3 a, UnityEngine.Vector3 b, FieldMap fmap)
		{
			return IsInvisibleLOS(new Point(a), new Point(b), fmap);
		}
	}
}
