/*
 * Tests three things: a launcher run to its end on the frame loop, coroutine stepping and WWW
 * loading inside a MonoBehaviour, and an object pool and update processor used across threads.
 * RunLoop runs FrameLoop.Run on a worker task and fails the test if the loop has not returned
 * within 60 seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Framework.Memory;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Game")]
	public class StartTests
	{
		static void RunLoop()
		{
			Assert.True(Task.Run(FrameLoop.Run).Wait(TimeSpan.FromSeconds(60)), "the frame loop did not end");
		}

		[Fact]
		public void Start_RunsLauncherToItsEnd()
		{
			// The engine's paths point at the repository data and a temp persistent folder, and
			// are set before the launcher component is added.
			Application.streamingAssetsPath = Path.Combine(TestPaths.Data, "StreamingAssets");
			Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests-persistent");
			Directory.CreateDirectory(Application.persistentDataPath);
			Resources.folder = Application.streamingAssetsPath;
			int updates = 0;
			// A counting update proves that the frame loop drove NrUpdateProcessor. It is removed
			// after the run so that later tests do not keep calling it.
			UpdateFunc count = () => updates++;
			NrTSingleton<NrUpdateProcessor>.Instance.AddUpdate(count);

			Launcher launcher = new GameObject("Launcher").AddComponent<Launcher>();
			// The captured log lets the font line confirm how far the launcher got.
			string log = NetworkTests.Captured(RunLoop);

			NrTSingleton<NrUpdateProcessor>.Instance.DellUpdate(count);
			Assert.True(updates > 0);
			// A destroyed Unity object compares as false, so this checks that the launcher was
			// destroyed.
			Assert.False(launcher);
			Assert.Contains("Launcher: font for language en: Font/Latinia", log);
		}

		class Probe : MonoBehaviour
		{
			public static string file;
			public readonly List<string> log = new List<string>();

			void Awake() { log.Add("awake"); }

			IEnumerator Start()
			{
				log.Add("start");
				yield return Nested();
				yield return StartCoroutine("Named");
				using (WWW www = new WWW("file://" + file))
				{
					yield return www;
					log.Add(www.text);
				}
				Application.Quit();
			}

			IEnumerator Nested()
			{
				yield return null;
				log.Add("nested");
			}

			IEnumerator Named()
			{
				yield return 0;
				yield return 0;
				log.Add("named");
			}
		}

		[Fact]
		public void FrameLoop_StepsCoroutinesAndWaits()
		{
			Probe.file = Path.GetTempFileName();
			File.WriteAllText(Probe.file, "file text");
			Probe probe = new GameObject("probe").AddComponent<Probe>();
			// Awake runs inside AddComponent, while Start waits for the frame loop.
			Assert.Equal(new[] { "awake" }, probe.log);

			RunLoop();
			Assert.Equal(new[] { "awake", "start", "nested", "named", "file text" }, probe.log);

			// Without the frame loop a WWW still finishes (callers busy-wait on isDone).
			using (WWW www = new WWW(Probe.file))
			{
				while (!www.isDone) { }
				Assert.Null(www.error);
				Assert.Equal("file text", www.text);
			}
			File.Delete(Probe.file);
		}

		class Pooled : IPoolable
		{
			public int acquired, released;
			void IPoolable.OnAcquire() { acquired++; }
			void IPoolable.OnRelease() { released++; }
		}

		class Receiver
		{
			public int runs;
			public void UpdateReceive() { runs++; }
		}

		[Fact]
		public void PoolAndUpdates_WorkAcrossThreads()
		{
			// OnAcquire runs on every Acquire, so the reused object counts 2 acquires and 1
			// release.
			ObjectPool<Pooled> pool = new ObjectPool<Pooled>(4, 1);
			Pooled first = pool.Acquire();
			Task.Run(() => pool.Release(first)).Wait();
			Assert.Same(first, pool.Acquire());
			Assert.Equal(2, first.acquired);
			Assert.Equal(1, first.released);

			// A type that is not IPoolable pools too.
			ObjectPool<List<int>> plain = new ObjectPool<List<int>>(4);
			List<int> list = plain.Acquire();
			plain.Release(list);
			Assert.Same(list, plain.Acquire());

			// Added from a worker thread, removed with a new delegate of the same method.
			Receiver receiver = new Receiver();
			NrUpdateProcessor updates = NrTSingleton<NrUpdateProcessor>.Instance;
			// Delegates compare by target and method, so a new delegate removes the one added on
			// the worker thread. Only the first Update runs it.
			Task.Run(() => updates.AddUpdate(new UpdateFunc(receiver.UpdateReceive))).Wait();
			updates.Update();
			updates.DellUpdate(new UpdateFunc(receiver.UpdateReceive));
			updates.Update();
			Assert.Equal(1, receiver.runs);
		}
	}
}
