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

	void Update()
	{
		NrTSingleton<NrUpdateProcessor>.Instance.Update();
	}
}
