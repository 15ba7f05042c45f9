// Stand-in for the Unity engine (not Unity's code): the player's paths and platform, set by the
// host; PlayerPrefs kept in memory.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXPlayer,
		WindowsPlayer,
		WindowsWebPlayer,
		WindowsEditor,
		LinuxPlayer,
	}

	public static class Application
	{
		public static string streamingAssetsPath { get; set; }

		public static string persistentDataPath { get; set; }

		// The stand-in is always a running player.
		public static bool isPlaying { get { return true; } }

		public static RuntimePlatform platform
		{
			get
			{
				if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
					return RuntimePlatform.WindowsPlayer;
				return RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
			}
		}

		/// <summary>Ends the frame loop after the current frame.</summary>
		public static void Quit() { FrameLoop.Quit(); }
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			lock (ints)
				return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			lock (ints)
				ints[key] = value;
		}
	}
}
