namespace RPU
{
	/// <summary>
	/// Returns an IEnumerator, so the handler can run as a Unity coroutine once the request
	/// finishes or fails.
	/// </summary>
	public delegate System.Collections.IEnumerator WWWDownloadCallback(UnityEngine.WWW www, bool error);

	public enum WWWMode
	{
		/// <summary>
		/// Values are explicit, so reordering the members does not change stored modes.
		/// </summary>
		HTTP		= 0,
		VHTTP		= 1,
		FILE		= 2,
		UNITY_CACHE = 3,
		TELDETEC_CACHE = 4,
	}

	/// <summary>
	/// 셋팅정보에 있는 에셋 파일의 정보
	/// </summary>
	public delegate bool ExtPatchInfo(string keyPath, out float version, out int size, out string versionDir);

	/// <summary>
	/// Members get implicit values from 0 to 4.
	/// </summary>
	public enum AssetCacheGroup
	{
		/// <summary>
		/// Group values begin at 0. Max is 4, which covers the four groups before None.
		/// </summary>
		DontDestroy,
		DestroyLoadLevel,
		UserControl,
		Temporal,
		None,
		
		/// <summary>
		/// Has the same value as None (4). Converting 4 back to a name may give either member.
		/// </summary>
		Max = 4
	}
}
