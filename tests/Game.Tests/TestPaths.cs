using System;
using System.IO;
using NLibCs;

namespace Game.Tests
{
	/// <summary>
	/// Finds the repository's folders from the test binary's location.
	/// </summary>
	public static class TestPaths
	{
		public static string Root { get; } = FindRoot();

		public static string Data => Path.Combine(Root, "data");

		/// <summary>
		/// Loads a shipped table file through the game's loader.
		/// </summary>
		public static int Load<TRow>(string file, ITable table) where TRow : ISetRow, new()
		{
			return NDataGenericLoader.Load<TRow>(Path.Combine(Data, "StreamingAssets", "ndt", file), table);
		}

		/// <summary>
		/// A row as the loader hands it: the cells joined by tabs, set into a new row.
		/// </summary>
		public static TRow Row<TRow>(params object[] cells) where TRow : ISetRow, new()
		{
			TRow row = new TRow();
			row.SetData(new NDataReader.Row(string.Join("\t", cells)));
			return row;
		}

		static string FindRoot()
		{
			var dir = new DirectoryInfo(AppContext.BaseDirectory);
			while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Game.slnx")))
				dir = dir.Parent;
			return dir?.FullName;
		}
	}
}
