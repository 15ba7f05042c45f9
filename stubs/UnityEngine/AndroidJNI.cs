// Stand-in for the Unity engine (not Unity's code): the raw Android JNI calls, answering as a
// machine with no Android activity does: every lookup and call gives null (IntPtr.Zero or a null
// string), so callers take their fallback (e.g. Application.persistentDataPath).
using System;

namespace UnityEngine
{
#pragma warning disable CS8981 // Unity's own lower-case name
	public struct jvalue
	{
	}

	public static class AndroidJNI
	{
		public static IntPtr FindClass(string name) { return IntPtr.Zero; }

		public static IntPtr CallObjectMethod(IntPtr obj, IntPtr methodID, jvalue[] args) { return IntPtr.Zero; }

		public static string CallStringMethod(IntPtr obj, IntPtr methodID, jvalue[] args) { return null; }
	}

	public static class AndroidJNIHelper
	{
		public static IntPtr GetMethodID(IntPtr javaClass, string methodName, string signature) { return IntPtr.Zero; }
	}
}
