using System.Collections;
using System.Collections.Generic;
using System.Data;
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

		OpenChatDatabase();

		NDebug.Log("Launcher: all steps done, quitting.");
		Application.Quit();
		yield break;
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
