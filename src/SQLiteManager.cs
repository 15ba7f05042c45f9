/*
 * Manages the local SQLite chat database and the statement text that the query classes use. Init
 * copies the bundled ChatDB.db from streaming assets into the device's files directory once, and
 * records the connection string. InitChatTables then creates the chat tables for five categories,
 * a shared block table and a per-user story table. It brings the chat tables' columns up to date
 * through Version4, which calls Version3, Version2 and Version1 in turn and adds each column only
 * when it is missing. The _uniqueKey field is set by InitChatTables and CreateChatTable and read
 * by the Version methods, so those methods act on the most recently set user.
 */
using System;
using Mono.Data.Sqlite;
using System.IO;
using System.Data;
using UnityEngine;
using DEFINE;
using System.Text;

public class SQLiteManager : NrTSingleton<SQLiteManager>
{
    /// <summary>
    /// GetChatTableName indexes this array by (int)eCHAT_CATEGORY. The order must match the enum's
    /// values, and a value outside 0 to 4 throws IndexOutOfRangeException.
    /// </summary>
    private static string[] chatCategoryNames = new string[5] { "NATION", "GUILD", "PERSONAL", "GROUP", "GLOBAL" };

    /// <summary>
    /// Holds the user id whose tables the Version methods change. Each call to InitChatTables or
    /// CreateChatTable overwrites it.
    /// </summary>
    private long _uniqueKey;

    /// <summary>
    /// Holds the connection string URI=file:&lt;path&gt;. It stays empty until CopyDBFromAsset
    /// runs, so Init must come before CreateConnection.
    /// </summary>
    private string _dataPath = string.Empty;

    private int _version = 4;

    /// <summary>
    /// The constructor is private, so code reaches the manager through
    /// NrTSingleton&lt;SQLiteManager&gt;.Instance, as the query classes do.
    /// </summary>
    private SQLiteManager()
    {
    }

    private bool initialized = false;
    public void Init()
    {
        // The flag is set before the copy, so later calls never retry CopyDBFromAsset, even if the
        // copy failed.
        if (initialized) return;

        initialized = true;
        CopyDBFromAsset();
    }

    /// <summary>
    /// The order matters here. Init sets the database path first, and the five chat tables must
    /// exist before Version4, because ExistColumn and ALTER TABLE need an existing table. Version4
    /// is called on every run, and AddColumnToTable skips columns that are already present, so
    /// repeating it only costs the column checks.
    /// </summary>
    public bool InitChatTables(long uniqueKey)
    {
        Init();

        _uniqueKey = uniqueKey;
        CreateChatTable(GameDefine.eCHAT_CATEGORY.GENERAL, _uniqueKey);
        CreateChatTable(GameDefine.eCHAT_CATEGORY.GUILD, _uniqueKey);
        CreateChatTable(GameDefine.eCHAT_CATEGORY.PERSONAL, _uniqueKey);
        CreateChatTable(GameDefine.eCHAT_CATEGORY.GROUP, _uniqueKey);
        CreateChatTable(GameDefine.eCHAT_CATEGORY.GLOBAL, _uniqueKey);

        CreateBlockTable();
        CreateStoryTable(_uniqueKey);

        Version4();

        return true;
    }

    /// <summary>
    /// Also overwrites _uniqueKey, so any Version method called afterwards acts on this user.
    /// </summary>
    public bool CreateChatTable(GameDefine.eCHAT_CATEGORY _category, long uniqueKey)
    {
        _uniqueKey = uniqueKey;
        SQLITE.QUERY.Query_CreateChatTable query = new SQLITE.QUERY.Query_CreateChatTable(_category, uniqueKey);
        query.Excute();
        return true;
    }

    /// <summary>
    /// Returns false when the column is already present, and true after running ALTER TABLE.
    /// DEFAULT 0 gives every existing row a 0 in the new column, text columns included. For
    /// example, for user 255 and category index 2 it runs ALTER TABLE T_CHAT_PERSONAL_ff ADD COLUMN
    /// HasRead bool DEFAULT 0.
    /// </summary>
    public bool AddColumnToTable(GameDefine.eCHAT_CATEGORY _category, long uniqueKey, string column, string type)
    {
        string tableName = GetChatTableName(_category, uniqueKey);
        if(ExistColumn(tableName, column) == true)
            return false;

        StringBuilder query   = new StringBuilder();
        query.AppendFormat("ALTER TABLE {0} ADD COLUMN {1} {2} DEFAULT 0", tableName, column, type);

        using (IDbConnection connection = CreateConnection())
        {
            connection.Open();
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = query.ToString();
                command.ExecuteNonQuery();
            }
            connection.Close();
        }
        return true;
    }

    /// <summary>
    /// Returns a new, unopened connection on each call. The caller opens and disposes it.
    /// </summary>
    public IDbConnection CreateConnection()
    {
       return new SqliteConnection(_dataPath);
    }

    /// <summary>
    /// 쿼리문 작성을 지원한다.
    /// </summary>
    public string CreateTableQuery(string tableName, string[] columns)
    {
        // Builds CREATE TABLE IF NOT EXISTS t (a, b); and writes the last definition separately to
        // close the list. columns must be non-empty, because with zero items columns[-1] throws.
        StringBuilder query = new StringBuilder();
        query.AppendFormat("CREATE TABLE IF NOT EXISTS {0} (", tableName);

        for (int i = 0; i < columns.Length - 1; ++i)
        {
            query.AppendFormat("{0}, ", columns[i]);
        }
        query.AppendFormat("{0});", columns[(columns.Length - 1)]);

        return query.ToString();
    }

    /// <summary>
    /// Values are copied in as given, so callers must quote and escape text themselves. Example:
    /// columns {A, B} with values {1, 'x'} give INSERT OR IGNORE INTO t (A, B) VALUES (1, 'x'). A
    /// count mismatch returns an empty string instead.
    /// </summary>
    public string CreateInsertQuery(string tableName, string[] columnNames, string[] values)
    {
        if(columnNames.Length != values.Length)
        {
            Debug.LogError("ERROR SQLITE : Column's count != value's count");
            return string.Empty;
        }

        StringBuilder query = new StringBuilder();

        query.AppendFormat("INSERT OR IGNORE INTO {0} (", tableName);
        for (int i = 0; i < columnNames.Length - 1; ++i)
        {
            query.AppendFormat("{0}, ", columnNames[i]);
        }
        query.AppendFormat("{0}) VALUES (", columnNames[(columnNames.Length - 1)]);
        for (int i = 0; i < values.Length - 1; ++i)
        {
            query.AppendFormat("{0}, ", values[i]);
        }
        query.AppendFormat("{0})", values[(values.Length - 1)]);

        return query.ToString();
    }

    private void Update(string tableName, string[] columnNames, string[] values, string key = null, string value = null)
    {
        if (columnNames.Length != values.Length)
        {
            Debug.LogError("ERROR SQLITE : Column's count != value's count");
            return;
        }

        StringBuilder query = new StringBuilder();

        query.AppendFormat("UPDATE {0} SET ", tableName);
        for (int i = 0; i < columnNames.Length - 1; ++i )
        {
            query.AppendFormat("{0} = {1}, ", columnNames[i], values[i]);
        }
        query.AppendFormat("{0} = {1}", columnNames[(columnNames.Length - 1)], values[(columnNames.Length - 1)]);

        if (!string.IsNullOrEmpty(key)) { query.AppendFormat(" WHERE {0} = {1}", key, value); }
    }

    private bool IsExistTable(string tableName)
    {
        if (string.IsNullOrEmpty(tableName)) return false;

        return false;
    }

    /// <summary>
    /// Writes userID in lowercase hex. Example: category index 3 and user 4096 give
    /// T_CHAT_GROUP_1000. A negative id prints its two's-complement form, so -1 gives
    /// ffffffffffffffff.
    /// </summary>
    public string GetChatTableName(GameDefine.eCHAT_CATEGORY category, long userID)
    {
        return string.Format("T_CHAT_{0}_{1:x}", chatCategoryNames[(int)category], userID);
    }

    private void CopyDBFromAsset()
    {
        // DB가 있는지 체크 하고 없으면 Asset 에서 가져옴
        string sourcePath = Application.streamingAssetsPath + "/" + "ChatDB.db";
        // GetPath returns an empty string if its JNI calls throw, which leaves this path as
        // /ChatDB.db.
        string destPath = GetPath() + "/" + "ChatDB.db";
        // The connection string is set whether or not the copy below succeeds.
        _dataPath = "URI=file:" + destPath;

        Debug.LogFormat("sourcePath : {0}", sourcePath);
        Debug.LogFormat("destPath : {0}", destPath);
        // Copies only when the file is missing, so an existing database and its tables survive a
        // restart.
        if (!File.Exists(destPath))
        {
            try
            {
                // WWW reads the bundled file, which on Android sits inside the package where the
                // File APIs cannot reach. The loop below waits on this thread until the read
                // finishes.
                using (WWW localFile = new WWW(sourcePath))
                {
                    while (!localFile.isDone) { }

                    // On a read error nothing is written. The file is still missing, so the next
                    // Init in a later session tries the copy again.
                    if (string.IsNullOrEmpty(localFile.error))
                    {
                        File.WriteAllBytes(destPath, localFile.bytes);
                        NDebug.Log("SQLite DB has Moved");
                    }
                }
            }
            catch (System.Exception e)
            {
                NDebug.LogError(e.Message);
            }
        }
        else
        {
            NDebug.Log("LocalDB is already exsist");
        }
    }

    /// <summary>
    /// Reads the table's column names from the result schema of a query that matches few or no
    /// rows. The match uses C# == and is case-sensitive. Returning from inside the loop still
    /// disposes the reader, command and connection.
    /// </summary>
    bool ExistColumn(string tableName, string columnName)
    {
        string query = string.Format("SELECT * FROM {0} WHERE rowid = 0;", tableName);

        using (IDbConnection connection = CreateConnection())
        {
            connection.Open();
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = query;
                using (IDataReader reader = command.ExecuteReader())
                {
                    for(int i=0; i<reader.FieldCount; i++)
                    {
                        if(reader.GetName(i) == columnName)
                        {
                            return true;
                        }
                    }
                    reader.Close();
                }
            }
            connection.Close();
        }
        return false;
    }

    private void SetReadAll(GameDefine.eCHAT_CATEGORY category, long userID, bool hasRead)
    {
        string chatTableName = GetChatTableName(category, userID);

        string query = string.Format("UPDATE {0} SET HasRead = 0",
                                        chatTableName);

        using (IDbConnection connection = CreateConnection())
        {
            connection.Open();
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = query;
                command.ExecuteNonQuery();
            }
            connection.Close();
        }
    }

    /// <summary>
    /// One table shared by all users, not suffixed with a user id. UserID is its primary key.
    /// </summary>
    private void CreateBlockTable()
    {
        string query = string.Format("CREATE TABLE IF NOT EXISTS T_Block (UserID bigint PRIMARY KEY, BlockID bigint, GuildName varchar(20), LordName varchar(20));");

        using (IDbConnection connection = CreateConnection())
        {
            connection.Open();
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = query;
                command.ExecuteNonQuery();
            }
            connection.Close();
        }
    }

    private void CreateStoryTable(long userID)
    {
        // The name uses the prefix T_Stroy_ with userID in lowercase hex, in the same style as
        // GetChatTableName.
        string tableName = string.Format("T_Stroy_{0:x}", userID);
        string query = string.Format("CREATE TABLE IF NOT EXISTS {0} (StoryIndex int PRIMARY KEY);", tableName);

        using (IDbConnection connection = CreateConnection())
        {
            connection.Open();
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = query;
                command.ExecuteNonQuery();
            }
            connection.Close();
        }
    }

    void CheckVersion()
    {
        int savedVersion = PlayerPrefs.GetInt("sqlver");
        if (savedVersion != _version)
        {
            UpdateVersion(savedVersion, _version);
            PlayerPrefs.SetInt("sqlver", _version);
        }
    }

    void UpdateVersion(int oldVersion, int currentVersion)
    {
        switch (currentVersion)
        {
            case 1: Version1(); break;
            case 2: Version2(); break;
            case 3: Version3(); break;
            case 4: Version4(); break;
        }
    }

    /// <summary>
    /// Adds GuildID to four categories, leaving out GROUP. Tables created by Query_CreateChatTable
    /// already have GuildID, so on them the step is skipped.
    /// </summary>
    void Version1()
    {
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GENERAL     , _uniqueKey, "GuildID", "bigint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GUILD       , _uniqueKey, "GuildID", "bigint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.PERSONAL    , _uniqueKey, "GuildID", "bigint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GLOBAL      , _uniqueKey, "GuildID", "bigint");
    }

    /// <summary>
    /// Each Version method calls the previous one first, so Version4 applies every step from
    /// Version1 on, and each AddColumnToTable call skips a column that already exists.
    /// </summary>
    void Version2()
    {
        Version1();
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.PERSONAL, _uniqueKey, "HasRead", "bool");
    }

    /// <summary>
    /// Adds the receiver names only to PERSONAL and ChatRoomID only to GROUP. It adds Type and
    /// Param to all five categories, which is what the insert classes expect.
    /// </summary>
    void Version3()
    {
        Version2();
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.PERSONAL, _uniqueKey, "GuildName_Receiver", "varchar(20)");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.PERSONAL, _uniqueKey, "LordName_Receiver", "varchar(20)");

        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GROUP, _uniqueKey, "ChatRoomID", "bigint");

        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GENERAL     , _uniqueKey, "Type", "tinyint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GUILD       , _uniqueKey, "Type", "tinyint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.PERSONAL    , _uniqueKey, "Type", "tinyint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GROUP       , _uniqueKey, "Type", "tinyint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GLOBAL      , _uniqueKey, "Type", "tinyint");

        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GENERAL     , _uniqueKey, "Param", "varchar(256)");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GUILD       , _uniqueKey, "Param", "varchar(256)");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.PERSONAL    , _uniqueKey, "Param", "varchar(256)");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GROUP       , _uniqueKey, "Param", "varchar(256)");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GLOBAL      , _uniqueKey, "Param", "varchar(256)");
    }

    /// <summary>
    /// Adds LordLevel and LordImage to every category. Each AddColumnToTable call opens one
    /// connection for ExistColumn and, if the column is missing, another for the ALTER.
    /// </summary>
    void Version4()
    {
        Version3();
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GENERAL, _uniqueKey, "LordLevel", "smallint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GUILD, _uniqueKey, "LordLevel", "smallint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.PERSONAL, _uniqueKey, "LordLevel", "smallint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GROUP, _uniqueKey, "LordLevel", "smallint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GLOBAL, _uniqueKey, "LordLevel", "smallint");

        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GENERAL, _uniqueKey, "LordImage", "smallint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GUILD, _uniqueKey, "LordImage", "smallint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.PERSONAL, _uniqueKey, "LordImage", "smallint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GROUP, _uniqueKey, "LordImage", "smallint");
        AddColumnToTable(GameDefine.eCHAT_CATEGORY.GLOBAL, _uniqueKey, "LordImage", "smallint");
    }

    /// <summary>
    /// Calls getFilesDir().getAbsolutePath() on the current activity through JNI, using a method id
    /// taken from ContextWrapper, which Activity extends. A null result falls back to
    /// Application.persistentDataPath. If any call throws, the exception is logged and the empty
    /// string is returned.
    /// </summary>
    string GetPath()
    {
        string path = string.Empty;
        try
        {
            IntPtr objectClass = AndroidJNI.FindClass("android/content/ContextWrapper");
            IntPtr method_getFilesDir = AndroidJNIHelper.GetMethodID(objectClass, "getFilesDir", "()Ljava/io/File;");

            using (AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    IntPtr file = AndroidJNI.CallObjectMethod(currentActivity.GetRawObject(), method_getFilesDir, new jvalue[0]);

                    IntPtr fileClass = AndroidJNI.FindClass("java/io/File");
                    IntPtr method_getAbsolutePath = AndroidJNIHelper.GetMethodID(fileClass, "getAbsolutePath", "()Ljava/lang/String;");

                    path = AndroidJNI.CallStringMethod(file, method_getAbsolutePath, new jvalue[0]);
                    if (path != null)
                    {
                        Debug.Log("Got internal path: " + path);
                    }
                    else
                    {
                        path = Application.persistentDataPath;
                    }
                }
            }
        }
        catch (System.Exception e)
        {
            Debug.Log(e.ToString());
        }

        return path;
    }
}
