// Stand-in for the Unity engine (not Unity's code): the player's frame loop, which the host runs.
// Each frame: Start (once) and Update on live behaviours, then one step of every coroutine.
// An exception is logged and ends only the call or coroutine that threw, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace UnityEngine
{
	public static class FrameLoop
	{
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Stopwatch clock = new Stopwatch();
		static bool quit;

		/// <summary>Runs frames until Application.Quit, then destroys every object.</summary>
		public static void Run()
		{
			quit = false;
			clock.Restart();
			Time.time = Time.deltaTime = 0f;
			while (!quit)
			{
				Frame();
				Thread.Sleep(1);
			}
			foreach (Object obj in Object.Snapshot())
				Object.Destroy(obj);
			coroutines.Clear();
		}

		internal static void Quit() { quit = true; }

		static void Frame()
		{
			float now = (float)clock.Elapsed.TotalSeconds;
			Time.deltaTime = now - Time.time;
			Time.time = now;

			foreach (Object obj in Object.Snapshot())
			{
				MonoBehaviour behaviour = obj as MonoBehaviour;
				if (!behaviour || !behaviour.gameObject.activeSelf)
					continue;
				if (!behaviour.started)
				{
					behaviour.started = true;
					IEnumerator routine = Guard(() => behaviour.Call("Start")) as IEnumerator;
					if (routine != null)
						behaviour.StartCoroutine(routine);
				}
				if (behaviour)
					Guard(() => behaviour.Call("Update"));
			}

			foreach (Coroutine coroutine in coroutines.ToArray())
				Step(coroutine);
			coroutines.RemoveAll(c => c.done);
		}

		internal static void Add(Coroutine coroutine)
		{
			if (Step(coroutine))
				coroutines.Add(coroutine);
		}

		internal static void StopAll(MonoBehaviour owner)
		{
			foreach (Coroutine coroutine in coroutines)
				if (coroutine.owner == owner)
					coroutine.done = true;
		}

		static bool Step(Coroutine coroutine)
		{
			if (!coroutine.owner)
				coroutine.done = true;
			if (Guard(() => coroutine.Step()) == null)
				coroutine.done = true;
			return !coroutine.done;
		}

		static object Guard(Func<object> call)
		{
			try
			{
				return call();
			}
			catch (Exception e)
			{
				Debug.LogError(e is System.Reflection.TargetInvocationException ? e.InnerException : e);
				return null;
			}
		}
	}

	public static class Time
	{
		/// <summary>Seconds since the frame loop started, as of this frame.</summary>
		public static float time { get; internal set; }

		/// <summary>Seconds between the last frame and this one.</summary>
		public static float deltaTime { get; internal set; }
	}
}
