/*
 * Tests the chat database in SQLiteManager against real SQLite files in a temporary persistent
 * folder. Each test instance points Application's streaming and persistent paths at test folders,
 * then resets the manager's private initialized flag so the next Init acts like a fresh start.
 * Dispose clears the connection pools, resets the flag again and deletes the folder.
 * InitChatTables(key) runs before the Query_* writers, and the Select helper opens its own
 * connection from the manager to read back what they stored. Table names end in the key as
 * lowercase hex, as the expected names for 0xabc, 0x2f and 0x30 show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DEFINE;
using Mono.Data.Sqlite;
using PROTOCOL.COMMON;
using SQLITE.QUERY;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// All three test classes share the "Game" collection, so xunit runs them one after another
	/// rather than in parallel. This matters because they all use the same singletons and the
	/// static Application paths.
	/// </summary>
	[Collection("Game")]
	public class ChatDatabaseTests : IDisposable
	{
		// Each test starts as a new process with a folder of its own, so its first Init copies the starter there.
		readonly string Persistent = Path.Combine(Path.GetTempPath(), "game-tests-chatdb-" + Guid.NewGuid().ToString("N"));

		/// <summary>
		/// Every test reaches the same singleton, so anything one test leaves in it is seen by the
		/// next unless it is reset.
		/// </summary>
		static SQLiteManager Manager => SQLiteManager.Instance;

		/// <summary>
		/// The paths are set before the flag is reset, so the first Init in a test copies from the
		/// test data's StreamingAssets into this test's own folder.
		/// </summary>
		public ChatDatabaseTests()
		{
			Application.streamingAssetsPath = Path.Combine(TestPaths.Data, "StreamingAssets");
			Application.persistentDataPath = Persistent;
			Directory.CreateDirectory(Persistent);
			NewProcess();
		}

		// The pools let the file go before it is deleted; the next Init copies again wherever it runs.
		public void Dispose()
		{
			SqliteConnection.ClearAllPools();
			NewProcess();
			// Deleting recursively removes the copied ChatDB.db along with any other files in the
			// folder.
			Directory.Delete(Persistent, true);
		}

		// The copy runs once per process; a new start is a new process, so the flag goes back.
		static void NewProcess()
		{
			// GetField returns null if no private instance field has this name, and SetValue would
			// then throw in every test's setup and teardown.
			typeof(SQLiteManager).GetField("initialized", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Manager, false);
		}

		static List<object[]> Select(string sql, params object[] args)
		{
			List<object[]> rows = new List<object[]>();
			using (IDbConnection connection = Manager.CreateConnection())
			{
				connection.Open();
				using (IDbCommand command = connection.CreateCommand())
				{
					command.CommandText = sql;
					for (int i = 0; i < args.Length; i++)
					{
						IDbDataParameter p = command.CreateParameter();
						p.ParameterName = "@p" + i;
						p.Value = args[i];
						command.Parameters.Add(p);
					}
					using (IDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							object[] row = new object[reader.FieldCount];
							reader.GetValues(row);
							rows.Add(row);
						}
					}
				}
			}
			return rows;
		}

		static string[] Columns(string table)
		{
			return Select("SELECT name FROM pragma_table_info(@p0)", table).Select(r => (string)r[0]).ToArray();
		}

		static CHAT_INFO Chat(long id, string message)
		{
			// Only ChatID and Message vary and every other field is fixed, so a row read back can
			// be compared with one literal list, such as the 13 values checked for the nation
			// table.
			return new CHAT_INFO { ChatID = id, ServerID = 3, GuildID = 40, UserIDSender = 500, userIDReceiver = 600, SendTime = 1700000000,
				LordNameSender = "Anne", GuildNameSender = "Gulls", LordNameReceiver = "Bart", GuildNameReceiver = "Terns",
				Message = message, Param = "p", ChatType = 2, LordLevel = 12, LordImage = 7 };
		}

		[Fact]
		public void Start_CopiesStarterOnceAndKeepsData()
		{
			// 0xabc is 2748, but the table suffix is its hex text "abc".
			const long key = 0xabc;
			string db = Path.Combine(Persistent, "ChatDB.db");
			Manager.Init();
			// Byte-for-byte equality with the starter file shows that Init copied it unchanged.
			Assert.Equal(File.ReadAllBytes(Path.Combine(TestPaths.Data, "StreamingAssets", "ChatDB.db")), File.ReadAllBytes(db));

			Assert.True(Manager.InitChatTables(key));
			string[] tables = Select("SELECT name FROM sqlite_master WHERE type = @p0", "table").Select(r => (string)r[0]).ToArray();
			string[] expected = { "T_CHAT_NATION_abc", "T_CHAT_GUILD_abc", "T_CHAT_PERSONAL_abc", "T_CHAT_GROUP_abc", "T_CHAT_GLOBAL_abc", "T_Block", "T_Stroy_abc" };
			// Both lists are sorted so only the set of names counts, not the order sqlite_master
			// returns them in. The equality also shows that the file holds no other table.
			Assert.Equal(expected.OrderBy(t => t), tables.OrderBy(t => t));

			// Upgrade level 4: every chat table has these; the personal and group tables have their own.
			foreach (string table in expected.Take(5))
				Assert.Subset(new HashSet<string>(Columns(table)), new HashSet<string> { "ChatID", "GuildID", "Type", "Param", "LordLevel", "LordImage" });
			Assert.Subset(new HashSet<string>(Columns("T_CHAT_PERSONAL_abc")), new HashSet<string> { "HasRead", "GuildName_Receiver", "LordName_Receiver" });
			Assert.Contains("ChatRoomID", Columns("T_CHAT_GROUP_abc"));
			// Of the tables checked, ChatRoomID belongs only to the group table.
			Assert.DoesNotContain("ChatRoomID", Columns("T_CHAT_NATION_abc"));

			new Query_AddChat(GameDefine.eCHAT_CATEGORY.GENERAL, key, Chat(1, "kept")).Excute();
			// Writing a row, resetting the flag and calling Init again checks that a restart does
			// not copy the starter over an existing database; if it did, the row would be gone.
			NewProcess();
			Manager.Init();
			Assert.True(Manager.InitChatTables(key));
			// A GENERAL chat lands in T_CHAT_NATION with its text in OriginalMessage, and Single
			// fails unless exactly one row matches.
			Assert.Equal("kept", Select("SELECT OriginalMessage FROM T_CHAT_NATION_abc WHERE ChatID = @p0", 1L).Single()[0]);
		}

		[Fact]
		public void Write_ChatsGoToTheirCategoryTables()
		{
			const long key = 0x2f;
			// The return value is not checked here, but the reads below depend on the tables
			// existing.
			Manager.InitChatTables(key);

			// The category picks the table: GENERAL goes to T_CHAT_NATION and each other category
			// to the table of the same name. The single and list writers of a category fill the
			// same table.
			new Query_AddChat(GameDefine.eCHAT_CATEGORY.GENERAL, key, Chat(11, "it's me")).Excute();
			new Query_AddChats(GameDefine.eCHAT_CATEGORY.GUILD, key, new List<CHAT_INFO> { Chat(21, "a"), Chat(22, "b") }).Excute();
			new Query_AddPersonalChat(GameDefine.eCHAT_CATEGORY.PERSONAL, key, Chat(31, "hi")).Excute();
			new Query_AddPersonalChats(GameDefine.eCHAT_CATEGORY.PERSONAL, key, new List<CHAT_INFO> { Chat(32, "c"), Chat(33, "d") }).Excute();
			// The last argument is the chat room id, stored in ChatRoomID for every row of the
			// call: 77 for chat 41, and 78 for both 42 and 43.
			new Query_AddGroupChat(GameDefine.eCHAT_CATEGORY.GROUP, key, Chat(41, "e"), 77).Excute();
			new Query_AddGroupChats(GameDefine.eCHAT_CATEGORY.GROUP, key, new List<CHAT_INFO> { Chat(42, "f"), Chat(43, "g") }, 78).Excute();

			object[] general = Select("SELECT ChatID, ServerID, GuildID, UserID_Send, UserID_Receive, SendTime, LordName, GuildName, OriginalMessage, Type, Param, LordLevel, LordImage FROM T_CHAT_NATION_2f").Single();
			// The apostrophe in "it's me" comes back unchanged, so a quote inside a message does
			// not break the insert.
			Assert.Equal(new object[] { 11L, 3L, 40L, 500L, 600L, 1700000000L, "Anne", "Gulls", "it's me", 2L, "p", 12L, 7L }, general);
			Assert.Equal(new object[] { 21L, 22L }, Select("SELECT ChatID FROM T_CHAT_GUILD_2f ORDER BY ChatID").Select(r => r[0]));
			// HasRead reads back as 0 for new personal chats, and the receiver names come from the
			// CHAT_INFO receiver fields. string.Join turns each row into one string so that rows
			// compare as text.
			Assert.Equal(new[] { "31 0 Terns Bart", "32 0 Terns Bart", "33 0 Terns Bart" },
				Select("SELECT ChatID, HasRead, GuildName_Receiver, LordName_Receiver FROM T_CHAT_PERSONAL_2f ORDER BY ChatID").Select(r => string.Join(" ", r)));
			Assert.Equal(new[] { "41 77", "42 78", "43 78" }, Select("SELECT ChatID, ChatRoomID FROM T_CHAT_GROUP_2f ORDER BY ChatID").Select(r => string.Join(" ", r)));
			// Nothing was written as GLOBAL, so its table stays empty.
			Assert.Empty(Select("SELECT * FROM T_CHAT_GLOBAL_2f"));
		}

		[Fact]
		public void Write_DuplicateIgnoredAndEmptyListLogged()
		{
			const long key = 0x30;
			Manager.InitChatTables(key);

			new Query_AddChat(GameDefine.eCHAT_CATEGORY.GLOBAL, key, Chat(5, "first")).Excute();
			// Chat 5 already exists, so its second copy is skipped and "first" is kept, while chat
			// 6 from the same list is still inserted.
			new Query_AddChats(GameDefine.eCHAT_CATEGORY.GLOBAL, key, new List<CHAT_INFO> { Chat(5, "again"), Chat(6, "new") }).Excute();
			Assert.Equal(new[] { "5 first", "6 new" }, Select("SELECT ChatID, OriginalMessage FROM T_CHAT_GLOBAL_30 ORDER BY ChatID").Select(r => string.Join(" ", r)));

			// Console output is captured to count error lines; the finally restores the real
			// writer even if a write throws.
			TextWriter console = Console.Out;
			StringWriter log = new StringWriter();
			Console.SetOut(log);
			try
			{
				new Query_AddChats(GameDefine.eCHAT_CATEGORY.GLOBAL, key, new List<CHAT_INFO>()).Excute();
				new Query_AddPersonalChats(GameDefine.eCHAT_CATEGORY.PERSONAL, key, new List<CHAT_INFO>()).Excute();
			}
			finally
			{
				Console.SetOut(console);
			}
			// Splitting on "SQLite Error" gives one more piece than there are matches, so
			// subtracting 1 counts them: two, one for each empty-list write.
			Assert.Equal(2, log.ToString().Split("SQLite Error").Length - 1);
			// The GLOBAL table still holds its two earlier rows, so the empty list added nothing.
			Assert.Equal(2, Select("SELECT * FROM T_CHAT_GLOBAL_30").Count);
		}
	}
}
