using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using UnityEngine;
using ZalreVex;

/// <summary>
/// The game's start: runs its steps in order, each printing what it did, then quits. Each frame it
/// drives the registered update functions.
/// </summary>
public class Launcher : MonoBehaviour
{
	IEnumerator Start()
	{
		NDebug.Log("Launcher: the game starts.");

		LoadSettings();
		yield return StartCoroutine(PatchLangPacks());
		LoadData();
		OpenChatDatabase();
		yield return StartCoroutine(ExchangePacket());

		NDebug.Log("Launcher: all steps done, quitting.");
		Application.Quit();
		yield break;
	}

	/// <summary>
	/// Reads the build settings from the streaming assets; later steps take the servers from them.
	/// </summary>
	void LoadSettings()
	{
		string settings = Path.Combine(Application.streamingAssetsPath, NBuildSettings.FILE_NAME);
		bool loaded = NBuildSettings.Instance.Load(settings);
		NDebug.Log("Launcher: build settings {0}: {1}", settings, loaded ? "loaded" : "not loaded");
		foreach (IBSItem item in NBuildSettings.Instance.Items)
			NDebug.Log("{0}:\n{1}", item.GetType().Name, item);
	}

	/// <summary>
	/// Reads the installed texts and sets the font of their language, then the const data and every table from the streaming assets.
	/// </summary>
	void LoadData()
	{
		string texts = Path.Combine(Application.persistentDataPath, "lang", LANGUAGE, "text.txt");
		bool loaded = NLibCs.NTextManager.Instance.Load(texts);
		NDebug.Log("Launcher: texts {0}: {1}, {2} texts", texts, loaded ? "loaded" : "not loaded", NLibCs.NTextManager.Instance.Count);

		FontLocalizerManager fonts = FontLocalizerManager.Instance;
		fonts._getCurFont = FontType;
		fonts.OnLanguageChange();
		Font font = fonts.GetCurFont();
		NDebug.Log("Launcher: font for language {0}: {1}", LANGUAGE, font ? font.name : "none");

		string consts = Path.Combine(Application.streamingAssetsPath, "ndt", "const_data.ndt");
		NDebug.Log("Launcher: const data {0}:", consts);
		TableConstData.Instance.Load(consts);

		NDebug.Log("Launcher: tables:");
		GameTables.LoadAll(Path.Combine(Application.streamingAssetsPath, "ndt"));
	}

	/// <summary>
	/// The font type of the start's language.
	/// </summary>
	static FontLocalizerManager.eFONTTYPE FontType()
	{
		switch (LANGUAGE)
		{
			case "en": return FontLocalizerManager.eFONTTYPE.ENGLISH;
			case "ja": return FontLocalizerManager.eFONTTYPE.JAPANESE;
			default: return FontLocalizerManager.eFONTTYPE.DEFAULT;
		}
	}

	/// <summary>
	/// Opens the on-device chat database for a player and lists its tables. The player's key comes
	/// with the login; until then the start uses a made-up key.
	/// </summary>
	void OpenChatDatabase()
	{
		const long playerKey = 1001;
		SQLiteManager.Instance.Init();
		SQLiteManager.Instance.InitChatTables(playerKey);

		List<string> tables = new List<string>();
		using (IDbConnection connection = SQLiteManager.Instance.CreateConnection())
		{
			connection.Open();
			using (IDbCommand command = connection.CreateCommand())
			{
				command.CommandText = "SELECT name FROM sqlite_master WHERE type = @type ORDER BY name";
				IDbDataParameter type = command.CreateParameter();
				type.ParameterName = "@type";
				type.Value = "table";
				command.Parameters.Add(type);
				using (IDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
						tables.Add(reader.GetString(0));
				}
			}
		}
		NDebug.Log("Launcher: chat database open for player {0}, tables: {1}", playerKey, string.Join(", ", tables));
	}

	/// <summary>
	/// Connects to the game server of the build settings, sends one message and prints the packet
	/// that comes back (waiting at most 5 seconds), then closes the connection.
	/// </summary>
	IEnumerator ExchangePacket()
	{
		BS_ProjectCOF cof = NBuildSettings.Instance.projectCOF;
		PROTOCOL.GameNetFB net = new PROTOCOL.GameNetFB();
		bool answered = false;
		net.CbPacketProc = (data, header) =>
		{
			var nfy = PROTOCOL.FLATBUFFERS.GS_RELOGIN_QA_TEST_NFY.GetRootAsGS_RELOGIN_QA_TEST_NFY(new FlatBuffers.ByteBuffer(data));
			NDebug.Log("Launcher: game server answered packet {0} ({1}), size {2}, Type {3}", (PROTOCOL.GAME.ID.ePACKET_ID)header.PacketId, header.PacketId, header.Size, nfy.Type);
			answered = true;
			return header.Size;
		};
		net.CbDisconnectProc = () => NDebug.Log("Launcher: the game server closed the connection.");

		if (!net.Connect(cof.ServerIP, cof.ServerPort))
		{
			NDebug.LogError("Launcher: can't connect to the game server {0}:{1}", cof.ServerIP, cof.ServerPort);
			yield break;
		}
		NDebug.Log("Launcher: connected to the game server {0}:{1}, sending GS_RELOGIN_QA_TEST_NFY", cof.ServerIP, cof.ServerPort);
		FlatBuffers.NFlatBufferBuilder.SendBytes<PROTOCOL.FLATBUFFERS.GS_RELOGIN_QA_TEST_NFY>(PROTOCOL.GAME.ID.ePACKET_ID.GS_RELOGIN_QA_TEST_NFY,
			() => PROTOCOL.FLATBUFFERS.GS_RELOGIN_QA_TEST_NFY.CreateGS_RELOGIN_QA_TEST_NFY(FlatBuffers.NFlatBufferBuilder.FBB, 7));

		float until = Time.time + 5f;
		while (!answered && net.isConnected && Time.time < until)
			yield return null;
		if (!answered)
			NDebug.LogError("Launcher: no answer from the game server");
		net.Quit();
	}

	void Update()
	{
		NrTSingleton<NrUpdateProcessor>.Instance.Update();
	}

	#region patch: the language packs from the patch server

	/// <summary>The pack list, at the patch server's root.</summary>
	const string PACK_LIST = "packlist.txt";

	/// <summary>The language whose installed texts the start loads.</summary>
	const string LANGUAGE = "en";

	public delegate void CheckPackListDelegate(Launcher owner, string name, int packCount, int index, string md5, int zipSize, int packSize, PACKTYPE type);
	public delegate void AddTaskInstall(Launcher owner, string name, int packDivision, int packCount, int index, int unzipSize, int unpackSize, PACKTYPE type);

	/// <summary>
	/// The patch's sizes in bytes: the download size of the pack being checked, and the whole
	/// download and install with the parts done.
	/// </summary>
	public class PatchStatus
	{
		public int packDownloadSize;
		public long totalDownloadSize;
		public long downloadedSize;
		public long totalInstallSize;
		public long installedSize;
	}

	/// <summary>A file of the pack list.</summary>
	class PackInfo
	{
		public string key;
		public float version;
		public int size;
		public string versionDir;
		public string md5;
		public int unzipSize;
		public int pack;
	}

	/// <summary>A pack to download or install.</summary>
	class PatchTask
	{
		public string name;
		public string md5;
		public int size;
		public bool done;
	}

	public string m_local_root;
	public PatchStatus _status = new PatchStatus();

	List<PackInfo> m_packList;
	List<PatchTask> m_downloadTasks = new List<PatchTask>();
	List<PatchTask> m_installTasks = new List<PatchTask>();
	TimeCalculator m_timeCalculator = new TimeCalculator();
	bool m_isNeededPatch;

	public static void __Output(string msg)
	{
		NDebug.Log("Launcher: patch: " + msg);
	}

	public static void __Warning(string msg)
	{
		NDebug.LogWarning("Launcher: patch: " + msg);
	}

	/// <summary>
	/// Patches the language packs into persistentDataPath from the patch server of the build
	/// settings: gets the pack list, checks the packs there, downloads the missing and broken ones
	/// into langpack/ and installs (unzips) every pack. Stops with a message when something fails.
	/// </summary>
	IEnumerator PatchLangPacks()
	{
		BS_ProjectCOF cof = NBuildSettings.Instance.projectCOF;
		m_local_root = Application.persistentDataPath;

		bool packListDone = false;
		RPU.Service.SetVersionControl(true);
		RPU.Service.SetPatchSystemFileDownloader(DownloadPackList, null, () => packListDone = true);
		RPU.Service.SetDefaultService(RPU.WWWMode.VHTTP, cof.StorageServerIP + ":" + cof.StorageServerPort, m_local_root, GetPackInfo);
		while (!packListDone)
			yield return null;
		if (m_packList == null)
		{
			__Warning("no pack list, the patch stops.");
			yield break;
		}

		// The check takes its queues in pack list order: an MD5, zip size and unzip size per file; a
		// download and an install size per pack; and the file counts of the packs after the first.
		List<string> names = new List<string>();
		Queue<string> md5s = new Queue<string>();
		Queue<int> zipSizes = new Queue<int>();
		Queue<int> unzipSizes = new Queue<int>();
		List<int> divisions = new List<int>();
		List<int> packSizes = new List<int>();
		List<int> unpackSizes = new List<int>();
		for (int i = 0; i < m_packList.Count; ++i)
		{
			PackInfo info = m_packList[i];
			names.Add(Path.GetFileName(info.key));
			md5s.Enqueue(info.md5);
			zipSizes.Enqueue(info.size);
			unzipSizes.Enqueue(info.unzipSize);
			if (i == 0 || info.pack != m_packList[i - 1].pack)
			{
				divisions.Add(0);
				packSizes.Add(0);
				unpackSizes.Add(0);
			}
			divisions[divisions.Count - 1]++;
			packSizes[packSizes.Count - 1] += info.size;
			unpackSizes[unpackSizes.Count - 1] += info.unzipSize;
			_status.totalDownloadSize += info.size;
			_status.totalInstallSize += info.unzipSize;
		}
		Queue<int> divisionQueue = new Queue<int>(divisions);
		int division = divisionQueue.Count > 0 ? divisionQueue.Dequeue() : 0;

		m_timeCalculator.CheckStart(_status.totalDownloadSize, _status.totalInstallSize);
		bool checkDone = false;
		gameObject.AddComponent<CheckLangPackListBehaviour>().CheckLangPackList(names, this, division, new Queue<int>(packSizes), md5s, zipSizes,
			isNeeded => m_isNeededPatch = isNeeded, unzipSizes, new Queue<int>(unpackSizes), divisionQueue, AddPackDownload, AddPackInstall, () => checkDone = true);
		while (!checkDone)
			yield return null;
		if (!m_isNeededPatch)
		{
			__Output("no packs to patch.");
			yield break;
		}

		if (m_downloadTasks.Count > 0)
		{
			long downloadSize = 0;
			foreach (PatchTask task in m_downloadTasks)
				downloadSize += task.size;
			Directory.CreateDirectory(Path.Combine(m_local_root, "langpack"));
			IHWChecker checker = HWChecker.Instance;
			if (!checker.IsConnectedInternet)
			{
				__Warning("no network connection, the patch stops.");
				yield break;
			}
			if (checker.FreeSpaceAsMegaByte * 1024L * 1024L < downloadSize)
			{
				__Warning(string.Format("{0} MB free, less than the {1} bytes to download: the patch stops.", checker.FreeSpaceAsMegaByte, downloadSize));
				yield break;
			}

			__Output(string.Format("downloading {0} packs, {1} bytes.", m_downloadTasks.Count, downloadSize));
			foreach (PatchTask task in m_downloadTasks)
			{
				PatchTask current = task;
				using (RPU.AsyncWait wait = RPU.Service.LoadAsyncFromVersionWeb("langpack/" + task.name, (www, error) => SavePack(www, error, current), RPU.AssetCacheGroup.None))
				{
					while (!wait.isDone)
						yield return null;
				}
				if (!task.done)
				{
					__Warning(string.Format("{0} could not be downloaded, the patch stops.", task.name));
					yield break;
				}
			}
		}

		ICSharpCode.SharpZipLib.Zip.FastZip zip = new ICSharpCode.SharpZipLib.Zip.FastZip();
		foreach (PatchTask task in m_installTasks)
		{
			zip.ExtractZip(PackPath(task.name), m_local_root, null);
			_status.installedSize += task.size;
			__Output(string.Format("{0} installed.", task.name));
			PrintTotalProgress(TASKTYPE.INSTALL);
			yield return null;
		}
		__Output(string.Format("done: {0} packs downloaded, {1} installed.", m_downloadTasks.Count, m_installTasks.Count));
	}

	string PackPath(string name)
	{
		return Path.Combine(m_local_root, "langpack", name);
	}

	/// <summary>
	/// Fetches the pack list; it stays null when that fails.
	/// </summary>
	IEnumerator DownloadPackList(string remoteURL, string localRoot)
	{
		using (WWW www = new WWW(remoteURL + PACK_LIST))
		{
			yield return www;
			NLibCs.NDataReader dr = new NLibCs.NDataReader();
			if (!string.IsNullOrEmpty(www.error) || !dr.LoadFrom(www.text) || !dr.BeginSection("[Table]"))
			{
				__Warning(string.Format("can't read the pack list {0}: {1}", www.url, www.error));
				yield break;
			}

			List<PackInfo> packList = new List<PackInfo>();
			foreach (NLibCs.NDataReader.Row row in dr)
			{
				PackInfo info = new PackInfo();
				row.GetColumn(0, out info.key);
				row.GetColumn(1, out info.version);
				row.GetColumn(2, out info.size);
				row.GetColumn(3, out info.versionDir);
				row.GetColumn(4, out info.md5);
				row.GetColumn(5, out info.unzipSize);
				row.GetColumn(6, out info.pack);
				info.key = info.key.ToLower();
				packList.Add(info);
			}
			m_packList = packList;
			__Output(string.Format("pack list {0}: {1} files.", www.url, packList.Count));
		}
	}

	/// <summary>
	/// Answers the download service for a file of the pack list.
	/// </summary>
	bool GetPackInfo(string keyPath, out float version, out int size, out string versionDir)
	{
		PackInfo info = m_packList == null ? null : m_packList.Find(p => p.key == keyPath.ToLower());
		version = info == null ? 0f : info.version;
		size = info == null ? 0 : info.size;
		versionDir = info == null ? null : info.versionDir;
		return info != null;
	}

	/// <summary>
	/// Writes a downloaded pack into langpack/; it is done when its MD5 is the pack list's.
	/// </summary>
	IEnumerator SavePack(WWW www, bool error, PatchTask task)
	{
		if (!error)
		{
			string path = PackPath(task.name);
			File.WriteAllBytes(path, www.bytes);
			task.done = Util.GetMD5(path).Equals(task.md5);
			if (!task.done)
				__Warning(string.Format("{0} downloaded with another MD5.", task.name));
		}
		if (task.done)
		{
			_status.downloadedSize += task.size;
			__Output(string.Format("{0} downloaded.", task.name));
			PrintTotalProgress(TASKTYPE.DOWNLOAD);
		}
		yield break;
	}

	void AddPackDownload(Launcher owner, string name, int packCount, int index, string md5, int zipSize, int packSize, PACKTYPE type)
	{
		m_downloadTasks.Add(new PatchTask { name = name, md5 = md5, size = zipSize });
	}

	void AddPackInstall(Launcher owner, string name, int packDivision, int packCount, int index, int unzipSize, int unpackSize, PACKTYPE type)
	{
		m_installTasks.Add(new PatchTask { name = name, size = unzipSize });
	}

	/// <summary>
	/// Counts a pack that is already there as downloaded.
	/// </summary>
	public void AddExistZipSize(int size)
	{
		_status.downloadedSize += size;
	}

	/// <summary>
	/// Prints the bytes done of the download or of the whole patch, with the time left.
	/// </summary>
	public void PrintTotalProgress(TASKTYPE type)
	{
		if (type == TASKTYPE.DOWNLOAD)
			__Output(string.Format("download {0}/{1} bytes, {2} s left.", _status.downloadedSize, _status.totalDownloadSize, m_timeCalculator.GetDownloadLeftTime(_status.downloadedSize)));
		else
			__Output(string.Format("install {0}/{1} bytes, {2} s left.", _status.installedSize, _status.totalInstallSize,
				m_timeCalculator.GetPatchLeftTime(_status.downloadedSize, _status.installedSize)));
	}

	#endregion
}
