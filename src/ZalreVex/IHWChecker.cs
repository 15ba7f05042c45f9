namespace ZalreVex
{
    /// <summary>
    /// What the device reports before a patch: its connection, free memory and free space.
    /// </summary>
    public interface IHWChecker
    {
        bool IsWifiConnection { get; }
        bool IsConnectedInternet { get; }
        uint FreeMemoryAsMegaByte { get; }
        uint FreeSpaceAsMegaByte { get; }
    }
}
