namespace ZalreVex
{
    /// <summary>
    /// The kinds of patch work whose progress is shown.
    /// </summary>
    public enum TASKTYPE
    {
        DOWNLOAD,
        INSTALL,
    }

    /// <summary>
    /// The kinds of pack a patch handles.
    /// </summary>
    public enum PACKTYPE
    {
        LANG,
    }
}
