// Stand-in for the Unity engine (not Unity's code): what the device tells the game about itself,
// answered with this machine's values.
using System;
using System.IO;
using System.Net.NetworkInformation;

namespace UnityEngine
{
	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork,
	}

	public static class SystemInfo
	{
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

		/// <summary>Free physical memory, in megabytes.</summary>
		public static int freeMemorySize
		{
			get
			{
				GCMemoryInfo info = GC.GetGCMemoryInfo();
				return (int)((info.TotalAvailableMemoryBytes - info.MemoryLoadBytes) >> 20);
			}
		}

		/// <summary>Free space, in megabytes, on the disk holding the path.</summary>
		public static long GetFreeSpace(string path)
		{
			return new DriveInfo(Path.GetFullPath(path)).AvailableFreeSpace >> 20;
		}
	}
}
