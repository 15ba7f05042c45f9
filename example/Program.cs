// The host: plays the Unity player. It sets the player's paths, creates the game's start object
// and runs the frame loop until the game quits.
// Usage: Example [streamingAssetsPath [persistentDataPath]]
using System.IO;
using UnityEngine;

static class Program
{
	static int Main(string[] args)
	{
		Application.streamingAssetsPath = Path.GetFullPath(args.Length > 0 ? args[0] : "data/StreamingAssets");
		Application.persistentDataPath = Path.GetFullPath(args.Length > 1 ? args[1] : "run/persistent");
		Directory.CreateDirectory(Application.persistentDataPath);
		Resources.folder = Application.streamingAssetsPath;

		new GameObject("Launcher").AddComponent<Launcher>();
		FrameLoop.Run();
		return 0;
	}
}
