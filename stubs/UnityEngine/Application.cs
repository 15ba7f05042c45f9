// Stand-in for the Unity engine (not Unity's code): the player's paths and platform, set by the
// host, and the network it reaches; PlayerPrefs kept in memory.
using System.Collections.Generic;
using System.Net.NetworkInformation;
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

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork,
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

		/// <summary>Over the local network while any network interface is up (loopback counts).</summary>
		public static NetworkReachability internetReachability
		{
			get
			{
				foreach (NetworkInterface network in NetworkInterface.GetAllNetworkInterfaces())
					if (network.OperationalStatus == OperationalStatus.Up)
						return NetworkReachability.ReachableViaLocalAreaNetwork;
				return NetworkReachability.NotReachable;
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
