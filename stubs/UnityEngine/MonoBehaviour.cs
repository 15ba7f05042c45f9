// Stand-in for the Unity engine (not Unity's code): components and behaviours with coroutines.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		/// <summary>Calls a message method (Awake, Start, Update ...) when the type has one.</summary>
		internal object Call(string method)
		{
			MethodInfo info = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			return info == null ? null : info.Invoke(this, null);
		}

		internal override void OnDestroyed()
		{
			base.OnDestroyed();
			if (gameObject != null)
				gameObject.components.Remove(this);
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		/// <summary>Runs the routine to its first yield at once; the frame loop steps the rest.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(this, routine);
			FrameLoop.Add(coroutine);
			return coroutine;
		}

		/// <summary>Starts the parameterless IEnumerator method of that name.</summary>
		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine((IEnumerator)Call(methodName));
		}

		public void StopAllCoroutines() { FrameLoop.StopAll(this); }
	}

	/// <summary>A running routine: a stack of nested IEnumerators and what the top one waits for.</summary>
	public sealed class Coroutine
	{
		internal readonly MonoBehaviour owner;
		internal readonly System.Collections.Generic.Stack<IEnumerator> stack = new System.Collections.Generic.Stack<IEnumerator>();
		internal object waitFor;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			stack.Push(routine);
		}

		/// <summary>Runs until the next yield that waits for a later frame; false when finished.</summary>
		internal bool Step()
		{
			while (!done)
			{
				if (waitFor is Coroutine && !((Coroutine)waitFor).done || waitFor is WWW && !((WWW)waitFor).isDone)
					return true;
				waitFor = null;
				IEnumerator top = stack.Peek();
				if (!top.MoveNext())
				{
					stack.Pop();
					done = stack.Count == 0;
					continue;
				}
				object current = top.Current;
				if (current is IEnumerator)
					stack.Push((IEnumerator)current);
				else
				{
					waitFor = current;
					return true;
				}
			}
			return false;
		}
	}
}
