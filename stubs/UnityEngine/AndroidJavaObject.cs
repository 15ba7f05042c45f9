// Stand-in for the Unity engine (not Unity's code): Java object wrappers with no Java behind them,
// as on a machine with no Android activity: a wrapped object's raw pointer is null (IntPtr.Zero).
using System;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		public IntPtr GetRawObject() { return IntPtr.Zero; }

		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) { }

		/// <summary>An object field reads as a wrapper of a null object; other fields as their default.</summary>
		public T GetStatic<T>(string fieldName)
		{
			if (typeof(T) == typeof(AndroidJavaObject))
				return (T)(object)new AndroidJavaObject();
			return default(T);
		}
	}
}
