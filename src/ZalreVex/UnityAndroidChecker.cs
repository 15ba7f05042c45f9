using System;
using UnityEngine;

namespace ZalreVex
{
    /// <summary>
    /// Asks the device through the engine: the network it reaches, its free memory, and the free
    /// space where the game writes (persistentDataPath).
    /// </summary>
    internal class UnityAndroidChecker : IHWChecker
    {
        public bool IsWifiConnection { get { return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public bool IsConnectedInternet { get { return Application.internetReachability != NetworkReachability.NotReachable; } }
        public uint FreeMemoryAsMegaByte { get { return (uint)Math.Max(SystemInfo.freeMemorySize, 0); } }
        public uint FreeSpaceAsMegaByte { get { return (uint)Math.Min(SystemInfo.GetFreeSpace(Application.persistentDataPath), uint.MaxValue); } }
    }
}
