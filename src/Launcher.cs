using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using UnityEngine;

/// <summary>
/// The game's start: runs its steps in order, each printing what it did, then quits. Each frame it
/// drives the registered update functions.
/// </summary>
public class Launcher : MonoBehaviour
{
	IEnumerator Start()
	{
		NDebug.Log("Launcher: the game starts.");

		LoadData();
		OpenChatDatabase();
		yield return StartCoroutine(ExchangePacket());

		NDebug.Log("Launcher: all steps done, quitting.");
		Application.Quit();
		yield break;
	}

	/// <summary>
	/// Reads the build settings, the texts, the const data and every table from the streaming assets.
	/// </summary>
	void LoadData()
	{
		string settings = Path.Combine(Application.streamingAssetsPath, NBuildSettings.FILE_NAME);
		bool loaded = NBuildSettings.Instance.Load(settings);
		NDebug.Log("Launcher: build settings {0}: {1}", settings, loaded ? "loaded" : "not loaded");
		foreach (IBSItem item in NBuildSettings.Instance.Items)
			NDebug.Log("{0}:\n{1}", item.GetType().Name, item);

		string texts = Path.Combine(Application.streamingAssetsPath, "text.txt");
		loaded = NLibCs.NTextManager.Instance.Load(texts);
		NDebug.Log("Launcher: texts {0}: {1}, {2} texts", texts, loaded ? "loaded" : "not loaded", NLibCs.NTextManager.Instance.Count);

		string consts = Path.Combine(Application.streamingAssetsPath, "ndt", "const_data.ndt");
		NDebug.Log("Launcher: const data {0}:", consts);
		TableConstData.Instance.Load(consts);

		NDebug.Log("Launcher: tables:");
		GameTables.LoadAll(Path.Combine(Application.streamingAssetsPath, "ndt"));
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
}
