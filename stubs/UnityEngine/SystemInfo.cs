// Stand-in for the Unity engine (not Unity's code): what the device tells the game about its
// memory and disk, answered with this machine's values.
using System;
using System.IO;

namespace UnityEngine
{
	public static class SystemInfo
	{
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
