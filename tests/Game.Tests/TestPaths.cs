using System;
using System.IO;

namespace Game.Tests
{
	/// <summary>
	/// Finds the repository's folders from the test binary's location.
	/// </summary>
	public static class TestPaths
	{
		public static string Root { get; } = FindRoot();

		public static string Data => Path.Combine(Root, "data");

		static string FindRoot()
		{
			var dir = new DirectoryInfo(AppContext.BaseDirectory);
			while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Game.slnx")))
				dir = dir.Parent;
			return dir?.FullName;
		}
	}
}
