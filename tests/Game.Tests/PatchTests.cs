/*
 * Exercises the game's patching against a local PatchServer that serves the test data's patch
 * folder. The launcher's start, a script coroutine and the download service all run inside
 * FrameLoop.Run, which returns once Application.Quit is called. Run passes its body through the
 * static Script.body, and RunStart points Unity's streaming and persistent paths at a temporary
 * root. The service, the build settings and the HWChecker instance are process-wide statics. The
 * Collection attribute keeps xUnit from running these tests in parallel with others in the "Game"
 * collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using NLibCs;
using RPU;
using Servers;
using UnityEngine;
using Xunit;
using ZalreVex;

namespace Game.Tests
{
	[Collection("Game")]
	public class PatchTests
	{
		/// <summary>
		/// With no parts, as StartServer calls it, this names the patch folder itself; with parts
		/// it names a file under it, such as patch/v1/langpack/lang_en.zip.
		/// </summary>
		static string Patch(params string[] parts) => Path.Combine(TestPaths.Data, "patch", Path.Combine(parts));

		/// <summary>A fresh folder whose name has upper-case letters (the download service keeps its roots' case).</summary>
		static string NewDir()
		{
			// The "N" format gives 32 hex digits with no hyphens, so each call gets its own folder
			// and tests never see each other's files.
			string dir = Path.Combine(Path.GetTempPath(), "Patch-Tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>The patch server on the settings' address and a free port.</summary>
		static PatchServer StartServer(out string address)
		{
			// The IP is read from the test data's settings file, so the server listens where the
			// game's settings send it.
			NBuildSettings.Instance.Load(Path.Combine(TestPaths.Data, "StreamingAssets", NBuildSettings.FILE_NAME));
			string ip = NBuildSettings.Instance.projectCOF.StorageServerIP;
			// Port 0 lets the system pick a free port; the probe is stopped so the PatchServer can
			// bind that same port.
			TcpListener probe = new TcpListener(IPAddress.Parse(ip), 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			PatchServer server = new PatchServer(ip, port, Patch());
			server.Start();
			// The "ip:port" form is what RunStart splits at ':' to get the port.
			address = ip + ":" + port;
			return server;
		}

		/// <summary>Runs the body as a coroutine in the frame loop; the loop ends after it, or after 30 s.</summary>
		class Script : MonoBehaviour
		{
			/// <summary>
			/// Static, so only one body runs at a time; Run sets it before adding the component
			/// that reads it.
			/// </summary>
			public static Func<IEnumerator> body;

			/// <summary>
			/// Unity runs an IEnumerator Start as a coroutine, and yielding the body's enumerator
			/// waits until that body has finished.
			/// </summary>
			IEnumerator Start()
			{
				yield return body();
				Application.Quit();
			}

			void Update()
			{
				// This is a backstop that quits after 30 s of game time, so a body that never ends
				// cannot hang the loop.
				if (Time.time > 30f)
					Application.Quit();
			}
		}

		static void RunLoop()
		{
			// If the frame loop has not returned within 60 s, the wait gives false and the test
			// fails instead of blocking.
			Assert.True(Task.Run(FrameLoop.Run).Wait(TimeSpan.FromSeconds(60)), "the frame loop did not end");
		}

		static void Run(Func<IEnumerator> body)
		{
			Script.body = body;
			// Adding the component is what gives the loop a Start to run; the object itself is
			// never used again.
			new GameObject("script").AddComponent<Script>();
			RunLoop();
		}

		/// <summary>The game's start with its settings copied, the patch server's port changed.</summary>
		static void RunStart(string root, string address)
		{
			string from = Path.Combine(TestPaths.Data, "StreamingAssets");
			string streaming = Path.Combine(root, "streaming");
			// Assets are copied only on the first start for a root. A second RunStart on the same
			// root, as in the first test, reuses the copied and already rewritten settings.
			if (!Directory.Exists(streaming))
			{
				foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
				{
					// GetRelativePath keeps the subfolder layout of StreamingAssets under the new
					// folder.
					string target = Path.Combine(streaming, Path.GetRelativePath(from, file));
					Directory.CreateDirectory(Path.GetDirectoryName(target));
					File.Copy(file, target);
				}
				string settings = Path.Combine(streaming, NBuildSettings.FILE_NAME);
				// For an address ending in ":50123", the tab-separated line becomes
				// "StorageServerPort\t50123"; other lines are left unchanged.
				File.WriteAllText(settings, Regex.Replace(File.ReadAllText(settings), @"StorageServerPort\t\d+", "StorageServerPort\t" + address.Split(':')[1]));
			}
			// Both Unity paths point into the root, so whatever the launcher writes lands under
			// root/persistent, where the tests look.
			Application.streamingAssetsPath = streaming;
			Application.persistentDataPath = Path.Combine(root, "persistent");
			Directory.CreateDirectory(Application.persistentDataPath);
			new GameObject("Launcher").AddComponent<Launcher>();
			RunLoop();
		}

		/// <summary>
		/// The loop checks once per frame, and using disposes the wait when it completes or when
		/// the coroutine is dropped.
		/// </summary>
		static IEnumerator Wait(AsyncWait wait)
		{
			using (wait)
				while (!wait.isDone)
					yield return null;
		}

		/// <summary>A download callback noting "error url size".</summary>
		static WWWDownloadCallback Note(List<string> notes)
		{
			return (www, error) =>
			{
				notes.Add(string.Format("{0} {1} {2}", error, www.url, www.bytes == null ? 0 : www.bytes.Length));
				return Enumerable.Empty<object>().GetEnumerator();
			};
		}

		[Fact]
		public void Start_PatchesLanguagePacks_SecondStartKeepsIntactOnes()
		{
			string root = NewDir();
			string address;
			PatchServer server = StartServer(out address);
			try
			{
				RunStart(root, address);
				string persistent = Path.Combine(root, "persistent");
				string en = Path.Combine(persistent, "langpack", "lang_en.zip");
				string ja = Path.Combine(persistent, "langpack", "lang_ja.zip");
				// MD5 comparisons prove that the stored packs match the served v1 files byte for
				// byte.
				Assert.Equal(Util.GetMD5(Patch("v1", "langpack", "lang_en.zip")), Util.GetMD5(en));
				Assert.Equal(Util.GetMD5(Patch("v1", "langpack", "lang_ja.zip")), Util.GetMD5(ja));
				Assert.True(File.Exists(Path.Combine(persistent, "lang", "ja", "text.txt")));
				Assert.Equal("English", NTextManager.Instance.GetText("TEXT_LANGUAGE"));

				// The second start keeps the intact pack and downloads the broken one again.
				DateTime enWritten = File.GetLastWriteTimeUtc(en);
				// Overwriting the file changes its MD5, so only this pack should fail the check on
				// the next start.
				File.WriteAllText(ja, "broken");
				RunStart(root, address);
				// An unchanged write time shows that the intact English pack was not downloaded or
				// rewritten.
				Assert.Equal(enWritten, File.GetLastWriteTimeUtc(en));
				Assert.Equal(Util.GetMD5(Patch("v1", "langpack", "lang_ja.zip")), Util.GetMD5(ja));
			}
			finally
			{
				server.Stop();
				Directory.Delete(root, true);
			}
		}

		/// <summary>
		/// This stub stands in for HWChecker's instance. connected drives both the wifi and
		/// internet answers, while free memory is fixed at 1024 MB.
		/// </summary>
		class Device : IHWChecker
		{
			public bool connected;
			public uint freeSpace;
			public bool IsWifiConnection { get { return connected; } }
			public bool IsConnectedInternet { get { return connected; } }
			public uint FreeMemoryAsMegaByte { get { return 1024; } }
			public uint FreeSpaceAsMegaByte { get { return freeSpace; } }
		}

		[Fact]
		public void Start_NoConnectionOrNoSpace_StopsThePatch()
		{
			// The private static field is set by reflection and reset to null in the finally
			// block, so the stub does not outlast this test.
			FieldInfo checker = typeof(HWChecker).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
			string address;
			PatchServer server = StartServer(out address);
			try
			{
				// Each device fails exactly one check: the first has no connection, and the second
				// has zero free space.
				foreach (Device device in new[] { new Device { connected = false, freeSpace = 1024 }, new Device { connected = true, freeSpace = 0 } })
				{
					string root = NewDir();
					checker.SetValue(null, device);
					RunStart(root, address);
					// Directory.GetFiles would throw if the folder were missing, so this asserts
					// that langpack exists but holds no files.
					Assert.Empty(Directory.GetFiles(Path.Combine(root, "persistent", "langpack")));
					Assert.False(Directory.Exists(Path.Combine(root, "persistent", "lang")));
					Directory.Delete(root, true);
				}
			}
			finally
			{
				checker.SetValue(null, null);
				server.Stop();
			}
		}

		[Fact]
		public void CheckLangPackList_GroupsPacks_DownloadsMissingAndBroken_InstallsAll()
		{
			string root = NewDir();
			Directory.CreateDirectory(Path.Combine(root, "langpack"));
			File.WriteAllText(Path.Combine(root, "langpack", "a.zip"), "intact");
			File.WriteAllText(Path.Combine(root, "langpack", "b.zip"), "broken");
			// This is the real MD5 of "intact", so a.zip matches its listed MD5, while b.zip
			// ("broken") cannot match "b-md5".
			string md5a = Util.GetMD5(Path.Combine(root, "langpack", "a.zip"));

			GameObject go = new GameObject("check");
			go.SetActive(false);	// no Start for the owner
			Launcher owner = go.AddComponent<Launcher>();
			owner.m_local_root = root;
			List<string> downloads = new List<string>(), installs = new List<string>();
			int ends = 0;
			bool needed = false;
			CheckLangPackListBehaviour check = go.AddComponent<CheckLangPackListBehaviour>();

			// Three packs, the first group of two; with no more group sizes, the rest go one by one.
			Run(() => Check());
			IEnumerator Check()
			{
				// Traced from the asserts, per-pack values come from the md5, {1,2,3} and {4,5,6}
				// queues in list order, and per-group values from {10,20} and {100,200}. a.zip and
				// b.zip form group one (10, 100), and c.zip is group two alone (20, 200). Only b
				// and c are downloaded; for example, b.zip is "2 1 b-md5 2 10", meaning count 2,
				// index 1 and zip 2.
				check.CheckLangPackList(new List<string> { "a.zip", "b.zip", "c.zip" }, owner, 2, new Queue<int>(new[] { 10, 20 }),
					new Queue<string>(new[] { md5a, "b-md5", "c-md5" }), new Queue<int>(new[] { 1, 2, 3 }), n => needed = n,
					new Queue<int>(new[] { 4, 5, 6 }), new Queue<int>(new[] { 100, 200 }), new Queue<int>(),
					(o, name, count, index, md5, zip, pack, type) => downloads.Add(string.Join(" ", name, count, index, md5, zip, pack)),
					(o, name, division, count, index, unzip, unpack, type) => installs.Add(string.Join(" ", name, division, count, index, unzip, unpack)),
					() => ends++);
				// The end callback is the only signal that the check has finished, so the
				// coroutine waits for it; asserting 1 shows it fires exactly once.
				while (ends == 0)
					yield return null;
			}

			Assert.Equal(1, ends);
			Assert.True(needed);
			Assert.Equal(new[] { "b.zip 2 1 b-md5 2 10", "c.zip 1 0 c-md5 3 20" }, downloads);
			Assert.Equal(new[] { "a.zip 2 2 0 4 100", "b.zip 1 2 1 5 100", "c.zip 1 1 0 6 200" }, installs);
			Assert.True(File.Exists(Path.Combine(root, "langpack", "a.zip")));
			// The broken b.zip is deleted, and the recording download callback writes nothing
			// back.
			Assert.False(File.Exists(Path.Combine(root, "langpack", "b.zip")));
			// a.zip's size from the {1,2,3} queue is 1, and that is counted as downloaded; 10 is
			// the first group's value.
			Assert.Equal(1, owner._status.downloadedSize);	// the intact pack counts as downloaded
			Assert.Equal(10, owner._status.packDownloadSize);
			Directory.Delete(root, true);
		}

		[Fact]
		public void RpuService_LoadsFilesAndWeb_CachesByVersion_KeepsAssetGroups()
		{
			string root = NewDir();
			string address;
			PatchServer server = StartServer(out address);
			Dictionary<string, float> versions = new Dictionary<string, float> { { "langpack/lang_ja.zip", 1f }, { "langpack/lang_en.zip", 1f } };
			// A known key gets its version from the dictionary, the served file's size and the
			// folder "v1", which appears in the URL as web + "v1/langpack/…". An unknown key
			// returns false with a null folder.
			ExtPatchInfo info = (string key, out float version, out int size, out string dir) =>
			{
				bool known = versions.TryGetValue(key, out version);
				size = known ? (int)new FileInfo(Patch("v1", key)).Length : 0;
				dir = known ? "v1" : null;
				return known;
			};
			Directory.CreateDirectory(Path.Combine(root, "local"));
			File.WriteAllText(Path.Combine(root, "local", "a.txt"), "local");
			List<string> notes = new List<string>();
			List<bool> cached = new List<bool>();
			List<float> progress = new List<float>();
			string web = "http://" + address + "/";
			try
			{
				Run(() => Body());
				IEnumerator Body()
				{
					Service.SetVersionControl(true);
					Service.SetDefaultService(WWWMode.TELDETEC_CACHE, address, root, info);

					// The mixed-case path is noted and cached as "local/a.txt", so keys are stored
					// lower-case.
					yield return Wait(Service.LoadAsyncFromFile("Local/A.txt", Note(notes), AssetCacheGroup.Temporal));
					cached.Add(Service.GetAssetCache("local/a.txt") != null);
					// Clearing the Temporal group removes the entry, which makes the first two
					// cached results true and then false.
					Service.ClearGroupAssetCache(AssetCacheGroup.Temporal, true);
					cached.Add(Service.GetAssetCache("local/a.txt") != null);

					// The same file asked for again while queued: both waits end.
					AsyncWait first = Service.LoadAsyncFromPureWeb("packlist.txt", Note(notes), AssetCacheGroup.UserControl);
					yield return Wait(Service.LoadAsyncFromPureWeb("packlist.txt", null, AssetCacheGroup.UserControl));
					yield return Wait(first);
					Service.BeginProgress();
					AsyncWait wait = Service.LoadAsyncFromVersionWeb("langpack/lang_en.zip", Note(notes), AssetCacheGroup.DontDestroy);
					// Progress reads 0 before the versioned download and 1 after it, matching {
					// 0f, 1f }.
					progress.Add(Service.progress);
					yield return Wait(wait);
					progress.Add(Service.progress);
					Service.EndProgress();
					cached.Add(Service.GetAssetCache("langpack/lang_en.zip") != null);
					Service.ClearAllAssetCache(true);
					// ClearAllAssetCache also drops the DontDestroy and UserControl entries, so
					// this result is false.
					cached.Add(Service.GetAssetCache("langpack/lang_en.zip") != null || Service.GetAssetCache("packlist.txt") != null);

					// Managed mode with the game's cache: downloaded, then (the cache list read
					// again) served locally, then downloaded again when the version rises.
					yield return Wait(Service.LoadAsyncManagedMode("langpack/lang_ja.zip", Note(notes), AssetCacheGroup.None));
					Service.SetDefaultService(WWWMode.TELDETEC_CACHE, address, root, info);
					yield return Wait(Service.LoadAsyncManagedMode("langpack/lang_ja.zip", Note(notes), AssetCacheGroup.None));
					// Raising the version from 1 to 1.05 makes the stored copy stale, and the
					// third managed load goes back to the web.
					versions["langpack/lang_ja.zip"] = 1.05f;
					yield return Wait(Service.LoadAsyncManagedMode("langpack/lang_ja.zip", Note(notes), AssetCacheGroup.None));
				}

				int en = (int)new FileInfo(Patch("v1", "langpack", "lang_en.zip")).Length;
				int ja = (int)new FileInfo(Patch("v1", "langpack", "lang_ja.zip")).Length;
				string local = "file://" + root + "/";
				Assert.Equal(new[]
				{
					"False " + local + "local/a.txt 5",
					"False " + web + "packlist.txt " + new FileInfo(Patch("packlist.txt")).Length,
					"False " + web + "v1/langpack/lang_en.zip " + en,
					"False " + web + "v1/langpack/lang_ja.zip " + ja,
					"False " + local + "langpack/lang_ja.zip " + ja,
					"False " + web + "v1/langpack/lang_ja.zip " + ja,
				}, notes);
				Assert.Equal(new[] { true, false, true, false }, cached);
				Assert.Equal(new[] { 0f, 1f }, progress);
				Assert.True(File.Exists(Path.Combine(root, "cachelist.txt")));
				Assert.Equal(Util.GetMD5(Patch("v1", "langpack", "lang_ja.zip")), Util.GetMD5(Path.Combine(root, "langpack", "lang_ja.zip")));
			}
			finally
			{
				server.Stop();
				Directory.Delete(root, true);
			}
		}

		[Fact]
		public void RpuService_FailedLoadNotCached_KeysAnyCase_CacheListWhereAsked()
		{
			string root = NewDir();
			string other = NewDir();
			string address;
			PatchServer server = StartServer(out address);
			// Only lang_en.zip is known here; every key gets version 1 and folder "v1".
			ExtPatchInfo info = (string key, out float version, out int size, out string dir) =>
			{
				version = 1f;
				size = (int)new FileInfo(Patch("v1", "langpack", "lang_en.zip")).Length;
				dir = "v1";
				return key == "langpack/lang_en.zip";
			};
			List<string> notes = new List<string>();
			List<bool> cached = new List<bool>();
			try
			{
				Run(() => Body());
				IEnumerator Body()
				{
					Service.SetVersionControl(true);
					Service.SetDefaultService(WWWMode.TELDETEC_CACHE, address, root, info);

					// A failed load is not kept, so the key loads into the cache once the file is there.
					yield return Wait(Service.LoadAsyncFromFile("b.txt", Note(notes), AssetCacheGroup.Temporal));
					cached.Add(Service.GetAssetCache("b.txt") != null);
					File.WriteAllText(Path.Combine(root, "b.txt"), "b");
					yield return Wait(Service.LoadAsyncFromFile("b.txt", Note(notes), AssetCacheGroup.Temporal));
					cached.Add(Service.GetAssetCache("b.txt") != null);
					Service.ClearAllAssetCache(true);

					// A file registered under another case is served from the local copy.
					Directory.CreateDirectory(Path.Combine(root, "langpack"));
					File.Copy(Patch("v1", "langpack", "lang_en.zip"), Path.Combine(root, "langpack", "lang_en.zip"));
					Service.InitiailzeCustumCaching_WithOutReadCachelist("file://" + root + "/");
					// The pack is registered under a different case, yet the lower-case managed
					// load is served from the local file, as the third note shows.
					Service.AddCacheListIncludeFileSize("LangPack/Lang_EN.zip", 1, new FileInfo(Patch("v1", "langpack", "lang_en.zip")).Length);
					yield return Wait(Service.LoadAsyncManagedMode("langpack/lang_en.zip", Note(notes), AssetCacheGroup.None));

					// The cache list goes to the root given.
					Service.InitiailzeCustumCaching_WithOutReadCachelist("file://" + other + "/");
					Service.SaveCacheList();
				}

				Assert.Equal(new[] { false, true }, cached);
				Assert.StartsWith("True ", notes[0]);
				Assert.StartsWith("False ", notes[1]);
				Assert.Equal("False file://" + root + "/langpack/lang_en.zip " + new FileInfo(Patch("v1", "langpack", "lang_en.zip")).Length, notes[2]);
				Assert.True(File.Exists(Path.Combine(other, "cachelist.txt")));
				Assert.False(File.Exists(Path.Combine(root, "cachelist.txt")));
			}
			finally
			{
				server.Stop();
				Directory.Delete(root, true);
				Directory.Delete(other, true);
			}
		}

		[Fact]
		public void TimeCalculator_LeftTimeFromElapsedSecondsAndShare()
		{
			// The type is looked up by name in HWChecker's assembly, and its constructor is
			// reached with nonPublic set to true.
			Type type = typeof(HWChecker).Assembly.GetType("ZalreVex.TimeCalculator");
			object calc = Activator.CreateInstance(type, true);
			// Convert.ToInt32 turns whatever integer the method returns into an int for the
			// asserts.
			Func<string, object[], int> call = (name, args) => Convert.ToInt32(type.GetMethod(name).Invoke(calc, args));
			type.GetMethod("CheckStart").Invoke(calc, new object[] { 100L, 200L });

			// Under one second counts as nothing passed; nothing done counts as one unit.
			Assert.Equal(0, call("GetDownloadLeftTime", new object[] { 25L }));
			Assert.Equal(0, call("GetDownloadLeftTime", new object[] { 0L }));

			// Sleeping 1.1 s puts more than one whole second between CheckStart and the next call.
			Thread.Sleep(1100);
			// One second for a quarter: four in all, three left; the patch counts download and install.
			Assert.Equal(3, call("GetDownloadLeftTime", new object[] { 25L }));
			// The patch call passes 25 of 100 downloaded and 50 of 200 installed; both are a
			// quarter, so the combined estimate is also 3 seconds left.
			Assert.Equal(3, call("GetPatchLeftTime", new object[] { 25L, 50L }));

			// A large size with nothing done yet gives the largest time, not an overflow.
			type.GetMethod("CheckStart").Invoke(calc, new object[] { 3000000000L, 0L });
			Thread.Sleep(1100);
			Assert.Equal(int.MaxValue - 1, call("GetDownloadLeftTime", new object[] { 0L }));
		}
	}
}
