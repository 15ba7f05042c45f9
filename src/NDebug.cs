/*
 * Routes the game's log calls to the engine's Debug: NDebug writes at log, warning and error
 * level, MPLOG at error level and NLibCs.Logger at warning level, and every overload taking args
 * runs string.Format on the message first.
 */
using Debug = UnityEngine.Debug;

/// <summary>
/// The game's log: writes through the engine's Debug.
/// </summary>
public static class NDebug
{
	public static void Log(string msg) { Debug.Log(msg); }
	/// <summary>
	/// A call with no args binds to the plain overload, so its text is written as it stands, braces
	/// included.
	/// </summary>
	public static void Log(string format, params object[] args) { Debug.Log(string.Format(format, args)); }
	public static void LogWarning(string msg) { Debug.LogWarning(msg); }
	public static void LogWarning(string format, params object[] args) { Debug.LogWarning(string.Format(format, args)); }
	public static void LogError(string msg) { Debug.LogError(msg); }
	public static void LogError(string format, params object[] args) { Debug.LogError(string.Format(format, args)); }
}

/// <summary>
/// The table loaders' error log.
/// </summary>
public static class MPLOG
{
	public static void LogError(string msg) { Debug.LogError(msg); }
	public static void LogError(string format, params object[] args) { Debug.LogError(string.Format(format, args)); }
}

namespace NLibCs
{
	public static class Logger
	{
		public static void Warning(string format, params object[] args) { Debug.LogWarning(string.Format(format, args)); }
	}
}
