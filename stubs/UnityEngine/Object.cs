// Stand-in for the Unity engine (not Unity's code): the base of engine objects. A destroyed object
// reads as false and compares equal to null, as in Unity.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal static readonly List<Object> live = new List<Object>();

		internal bool destroyed;

		public string name { get; set; }

		public Object()
		{
			lock (live)
				live.Add(this);
		}

		public static void Destroy(Object obj)
		{
			if (obj)
				obj.OnDestroyed();
		}

		internal virtual void OnDestroyed()
		{
			destroyed = true;
			lock (live)
				live.Remove(this);
		}

		// No scenes here: every object lives until destroyed.
		public static void DontDestroyOnLoad(Object target) { }

		internal static List<Object> Snapshot()
		{
			lock (live)
				return new List<Object>(live);
		}

		public static implicit operator bool(Object obj) { return !ReferenceEquals(obj, null) && !obj.destroyed; }

		public static bool operator ==(Object a, Object b) { return ReferenceEquals(a, b) || (!a && !b); }

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object other) { return base.Equals(other); }

		public override int GetHashCode() { return base.GetHashCode(); }
	}
}
