/*
 * Provides a lazily created shared hardware checker, plus a placeholder implementation that
 * reports no connectivity and no free memory or disk space.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using UnityEngine;

namespace ZalreVex
{
    public static class HWChecker
    {
        static IHWChecker _instance = null;

        public static IHWChecker Instance
        {
            get
            {
                // The checker is created on first access, and later reads reuse the same
                // UnityAndroidChecker.
                if(_instance == null){
                    _instance = new UnityAndroidChecker();
                }

                return _instance;
            }
        }
        public static string IdentifierName { get; set; }
    }
    /// <summary>
    /// Every property returns false or zero.
    /// </summary>
    internal class PCChecker : IHWChecker
    {
        public bool IsWifiConnection { get { return false; } }
        public bool IsConnectedInternet { get { return false; } }
        public uint FreeMemoryAsMegaByte { get { return 0; } }
        public uint FreeSpaceAsMegaByte { get { return 0; } }
    }
}
