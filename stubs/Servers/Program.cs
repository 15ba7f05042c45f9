// Stand-in for the game's servers (not their code): one console program that starts them on the
// addresses of the build settings file and runs until Ctrl+C.
// Usage: Servers [settings file, default data/StreamingAssets/BuildSettings.txt]
using System;
using System.IO;
using System.Threading;

namespace Servers
{
	static class Program
	{
		static int Main(string[] args)
		{
			string settings = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine("data", "StreamingAssets", NBuildSettings.FILE_NAME));
			if (!NBuildSettings.Instance.Load(settings))
				return 1;
			BS_ProjectCOF cof = NBuildSettings.Instance.projectCOF;

			GameServer game = new GameServer(cof.ServerIP, cof.ServerPort);
			game.Start();
			PatchServer patch = new PatchServer(cof.StorageServerIP, cof.StorageServerPort, Path.Combine(Path.GetDirectoryName(settings), "..", "patch"));
			patch.Start();

			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
			Console.WriteLine("Servers: running, Ctrl+C stops them.");
			stop.WaitOne();

			game.Stop();
			patch.Stop();
			return 0;
		}
	}
}
