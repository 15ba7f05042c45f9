/*
 * Turns chat messages into SQLite statement text for per-user chat tables, then runs that text on
 * a connection from SQLiteManager. Each concrete class builds its whole statement in its
 * constructor and stores it in the inherited query field, so the text is fixed before Excute is
 * called. Excute sets hasExcuted, opens a fresh connection, runs the text as a non-query and
 * closes the connection. Table names come from SQLiteManager.GetChatTableName. Single-row inserts
 * get their text from SQLiteManager.CreateInsertQuery, while the batch classes build a multi-row
 * INSERT OR IGNORE themselves. Each Excute override catches and logs any exception, so a failed
 * statement shows up only in the log and never reaches the caller.
 */
using System;
using System.Data;
using PROTOCOL.COMMON;
using System.Collections.Generic;
using System.Text;
using DEFINE;
using UnityEngine;

namespace SQLITE.QUERY
{
    /// <summary>
    /// Base for the chat statements. A subclass fills query while it is constructed and overrides
    /// Excute to call the base (which sets the flag) and then run the text, either inline or
    /// through SimpleExcute.
    /// </summary>
    public abstract class ISQLiteQuery
    {
        /// <summary>
        /// The base Excute sets this before the statement runs, so it stays true even when running
        /// the statement then throws.
        /// </summary>
        protected bool hasExcuted = false;
        /// <summary>
        /// Holds the full statement that a subclass's CreateQuery builds. Excute and SimpleExcute
        /// run it exactly as stored.
        /// </summary>
        protected string query = string.Empty;

        /// <summary>
        /// Only records that execution was requested. Overrides call it first, inside their try
        /// block, and then run the statement.
        /// </summary>
        public virtual void Excute() { hasExcuted = true; }

        /// <summary>
        /// Opens a new connection for each call and runs query once. The using blocks dispose the
        /// command and connection even when ExecuteNonQuery throws, and the exception then goes to
        /// the calling Excute, which logs it.
        /// </summary>
        protected void SimpleExcute()
        {
            // CreateConnection builds a new connection from the data path that SQLiteManager's
            // CopyDBFromAsset sets, so SQLiteManager.Init must have run before any statement
            // executes.
            using (IDbConnection connection = NrTSingleton<SQLiteManager>.Instance.CreateConnection())
            {
                connection.Open();
                using (IDbCommand command = connection.CreateCommand())
                {
                    command.CommandText = query;
                    command.ExecuteNonQuery();
                }
                // This explicit Close runs only on success. On an exception, disposal at the end
                // of the using block releases the connection instead.
                connection.Close();
            }
        }
    }

    /// <summary>
    /// 카테고리별 user의 테이블을 생성해 두고 초기화 한다.
    /// </summary>
    public class Query_CreateChatTable : ISQLiteQuery
    {
        /// <summary>
        /// Builds the CREATE TABLE text at once, so the category and user id are fixed before
        /// Excute runs.
        /// </summary>
        public Query_CreateChatTable(DEFINE.GameDefine.eCHAT_CATEGORY category ,long userID)
        {
            CreateQuery(category, userID);
        }

        /// <summary>
        /// Does the same steps as SimpleExcute, written inline, and logs any failure instead of
        /// throwing it.
        /// </summary>
        public override void Excute()
        {
            try
            {
                // Runs before the connection is opened, so hasExcuted is true even if opening the
                // database fails.
                base.Excute();

                using (IDbConnection connection = NrTSingleton<SQLiteManager>.Instance.CreateConnection())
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
            catch(Exception e)
            {
                // Only the message is logged. The caller cannot tell whether the table was
                // created.
                Debug.Log(e.Message);
            }
        }

        /// <summary>
        /// Defines the base schema of a chat table. ChatID is the primary key, which lets the
        /// INSERT OR IGNORE statements below skip a message whose ChatID is already stored. The
        /// columns Type, Param, LordLevel, LordImage, HasRead, the receiver names and ChatRoomID
        /// are not defined here. SQLiteManager's Version1 to Version4 add them with ALTER TABLE, so
        /// the insert classes only work on a table after those steps have run.
        /// </summary>
        private void CreateQuery(DEFINE.GameDefine.eCHAT_CATEGORY category, long userID)
        {
            // Example: with a category whose int value is 1 and user id 255, this gives
            // T_CHAT_GUILD_ff.
            string chatTableName = NrTSingleton<SQLiteManager>.Instance.GetChatTableName(category, userID);

            string[] columns = new string[] {
                                                    "ChatID bigint PRIMARY KEY"     ,
                                                    "ServerID int"                  ,
                                                    "GuildID bigint"                ,
                                                    "UserID_Send bigint"            ,
                                                    "UserID_Receive bigint"         ,
                                                    "SendTime bigint"               ,
                                                    "LordName varchar(20)"          ,
                                                    "GuildName varchar(20)"         ,
                                                    "OriginalMessage varchar(256)"  ,
                                                    "TransMessage varchar(256)"     ,
                                                    "OriginalLan varchar(3)"        ,
                                                    "TransLan varchar(3)"
                                                };

            // The text has the form CREATE TABLE IF NOT EXISTS name (def, def, ...). Running it
            // again for an existing table does nothing, so schema changes to existing tables must
            // go through ALTER TABLE, not through this list.
            query = NrTSingleton<SQLiteManager>.Instance.CreateTableQuery(chatTableName, columns);
        }
    }

    #region Channel Chat Insert
    /// <summary>
    /// 일단 추가한다.
    /// </summary>
    public class Query_AddChat : ISQLiteQuery
    {
        /// <summary>
        /// Builds a one-row insert for any chat category. The target table must already have Type,
        /// Param, LordLevel and LordImage, which Version3 and Version4 add to every category.
        /// </summary>
        public Query_AddChat(GameDefine.eCHAT_CATEGORY category, long userID, CHAT_INFO chatInfo)
        {
            CreateQuery(category, userID, chatInfo);
        }

        public override void Excute()
        {
            try
            {
                base.Excute();
                // Any exception from the connection or the statement is caught below and logged.
                SimpleExcute();
            }
            catch(Exception e)
            {
                Debug.Log(e.Message);
            }
        }

        /// <summary>
        /// The columns and values arrays pair up by position. If their lengths ever differ,
        /// CreateInsertQuery logs an error and returns an empty string, and that empty string
        /// becomes the query.
        /// </summary>
        private void CreateQuery(GameDefine.eCHAT_CATEGORY category, long userID, CHAT_INFO chatInfo)
        {
            string chatTableName = NrTSingleton<SQLiteManager>.Instance.GetChatTableName(category, userID);

            // The order here must match the order of the values array below, entry for entry.
            string[] columns = new string[] { "ChatID"              ,
                                                "ServerID"           ,
                                                "GuildID"            ,
                                                "UserID_Send"        ,
                                                "UserID_Receive"     ,
                                                "SendTime"           ,
                                                "LordName"           ,
                                                "GuildName"          ,
                                                "OriginalMessage"       ,
                                                "Type"              ,
                                                "Param"             ,
                                                "LordLevel"         ,
                                                "LordImage"     
                                            };

            // Numbers go in unquoted through ToString. Text is wrapped in single quotes with each
            // quote doubled, the SQL literal rule: a name O'Neil is stored from 'O''Neil'. Null
            // sender names become ''. Message and Param are read directly, so they must be
            // non-null.
            string[] values = new string[] { chatInfo.ChatID.ToString()                         ,
                                                chatInfo.ServerID.ToString()                    ,
                                                chatInfo.GuildID.ToString()                     ,
                                                chatInfo.UserIDSender.ToString()                ,
                                                chatInfo.userIDReceiver.ToString()              ,
                                                chatInfo.SendTime.ToString()                    ,
                                                string.Format("'{0}'", (chatInfo.LordNameSender ?? string.Empty).Replace("'", "''")) ,
                                                string.Format("'{0}'", (chatInfo.GuildNameSender ?? string.Empty).Replace("'", "''")),
                                                string.Format("'{0}'", chatInfo.Message.Replace("'", "''")), // 쿼리중 '는 ''로 입력해줘야함.
                                                chatInfo.ChatType.ToString()                     ,
                                                string.Format("'{0}'", chatInfo.Param.Replace("'", "''")),
                                                chatInfo.LordLevel.ToString()                     ,
                                                chatInfo.LordImage.ToString()
                                            };

            // Because the statement is INSERT OR IGNORE, a message whose ChatID is already in the
            // table is skipped without error, and the first stored copy is kept.
            query = NrTSingleton<SQLiteManager>.Instance.CreateInsertQuery(chatTableName, columns, values);
        }
    }

    /// <summary>
    /// Inserts a list of chats in a single statement, using the same 13 columns and the same
    /// quoting as Query_AddChat.
    /// </summary>
    public class Query_AddChats : ISQLiteQuery
    {
        public Query_AddChats(GameDefine.eCHAT_CATEGORY category, long userID, List<CHAT_INFO> chats)
        {
            CreateQuery(category, userID, chats);
        }

        public override void Excute()
        {
            try
            {
                base.Excute();
                // The whole batch is one statement. If any row fails to parse, none of the rows is
                // inserted, and the error is only logged.
                SimpleExcute();
            }catch(Exception e)
            {
                Debug.Log(e.Message);
            }
        }

        /// <summary>
        /// Builds the statement as one header followed by one row per chat. It does not use
        /// CreateInsertQuery, so no check compares the column count with the value count here.
        /// </summary>
        private void CreateQuery(GameDefine.eCHAT_CATEGORY category, long userID, List<CHAT_INFO>  chats)
        {
            string chatTableName = NrTSingleton<SQLiteManager>.Instance.GetChatTableName(category, userID);

            string[] columns = new string[] { "ChatID"              ,
                                                "ServerID"           ,
                                                "GuildID"            ,
                                                "UserID_Send"        ,
                                                "UserID_Receive"     ,
                                                "SendTime"           ,
                                                "LordName"           ,
                                                "GuildName"          ,
                                                "OriginalMessage"       ,
                                                "Type"              ,
                                                "Param"             ,
                                                "LordLevel"         ,
                                                "LordImage"     
                                            };

            // This local builder hides the query field inside this method. The field is assigned
            // only at the end, through this.query.
            StringBuilder query = new StringBuilder();

            // Example for two chats: INSERT OR IGNORE INTO T_CHAT_GUILD_ff (ChatID, ...,
            // LordImage) VALUES(1, ...), (2, ...);
            query.AppendFormat("INSERT OR IGNORE INTO {0} (", chatTableName);
            for (int i = 0; i < columns.Length - 1; ++i)
            {
                query.AppendFormat("{0}, ", columns[i]);
            }
            // Writing the last column separately closes the list without a trailing comma.
            query.AppendFormat("{0}) VALUES", columns[(columns.Length - 1)]);

            // chats must be non-null and non-empty. With zero items the text ends at VALUES with
            // no row list, which SQLite cannot parse, so Excute would only log the error.
            for( int index = 0; index < chats.Count; ++index)
            {
                // Each row is quoted the same way as in Query_AddChat. The 13 values must stay in
                // step with the 13 columns above.
                string[] values = new string[] { chats[index].ChatID.ToString()                         ,
                                                chats[index].ServerID.ToString()                    ,
                                                chats[index].GuildID.ToString()                     ,
                                                chats[index].UserIDSender.ToString()                ,
                                                chats[index].userIDReceiver.ToString()              ,
                                                chats[index].SendTime.ToString()                    ,
                                                string.Format("'{0}'", (chats[index].LordNameSender ?? string.Empty).Replace("'", "''")) ,
                                                string.Format("'{0}'", (chats[index].GuildNameSender ?? string.Empty).Replace("'", "''")),
                                                string.Format("'{0}'", chats[index].Message.Replace("'", "''")), // 쿼리중 '는 ''로 입력해줘야함.
                                                chats[index].ChatType.ToString()                     ,
                                                string.Format("'{0}'", chats[index].Param.Replace("'", "''")),
                                                chats[index].LordLevel.ToString()                     ,
                                                chats[index].LordImage.ToString()
                                            };

                // Wraps one chat's values in parentheses. The last value is written outside the
                // loop, so there is no trailing comma.
                query.Append("(");
                for (int i = 0; i < values.Length - 1; ++i)
                {
                    query.AppendFormat("{0}, ", values[i]);
                }
                query.AppendFormat("{0})", values[(values.Length - 1)]);

                // Rows are separated by a comma, and the last row ends the statement with a
                // semicolon.
                query.Append(index == chats.Count-1 ? ";":", ");
            }
            
            // Stores the finished text in the inherited field that SimpleExcute reads.
            this.query =  query.ToString();
        }
    }
    #endregion

    #region Personal CHat Insert

    /// <summary>
    /// Builds a one-row insert with the personal-only columns HasRead, GuildName_Receiver and
    /// LordName_Receiver. Version2 and Version3 add these columns only to the PERSONAL table, so
    /// category must name that table.
    /// </summary>
    public class Query_AddPersonalChat : ISQLiteQuery
    {
        public Query_AddPersonalChat(GameDefine.eCHAT_CATEGORY category, long userID, CHAT_INFO chatInfo)
        {
            CreateQuery(category, userID, chatInfo);
        }

        public override void Excute()
        {
            try
            {
                base.Excute();

                // If the table lacks a personal-only column, the statement fails here and the
                // catch below only logs it.
                SimpleExcute();
            }
            catch(Exception e)
            {
                Debug.Log(e.Message);
            }
        }

        /// <summary>
        /// Holds 16 columns against 16 values. Any new column needs a matching value inserted at
        /// the same position.
        /// </summary>
        private void CreateQuery(GameDefine.eCHAT_CATEGORY category, long userID, CHAT_INFO chatInfo)
        {
            string chatTableName = NrTSingleton<SQLiteManager>.Instance.GetChatTableName(category, userID);

            string[] columns = new string[] { "ChatID"              ,
                                                        "ServerID"           ,
                                                        "GuildID"            ,
                                                        "UserID_Send"        ,
                                                        "UserID_Receive"     ,
                                                        "SendTime"           ,
                                                        "LordName"           ,
                                                        "GuildName"          ,
                                                        "OriginalMessage"       ,
                                                        "HasRead"           ,
                                                        "GuildName_Receiver",
                                                        "LordName_Receiver",
                                                        "Type"              ,
                                                        "Param"             ,
                                                        "LordLevel"         ,
                                                        "LordImage"     
                                                        };

            // HasRead is always stored as the literal 0 for a new row. Receiver names fall back to
            // '' when null, the same way sender names do.
            string[] values = new string[] { chatInfo.ChatID.ToString()                         ,
                                                        chatInfo.ServerID.ToString()                    ,
                                                        chatInfo.GuildID.ToString()                     ,
                                                        chatInfo.UserIDSender.ToString()                ,
                                                        chatInfo.userIDReceiver.ToString()              ,
                                                        chatInfo.SendTime.ToString()                    ,
                                                        string.Format("'{0}'", (chatInfo.LordNameSender ?? string.Empty).Replace("'", "''")) ,
                                                        string.Format("'{0}'", (chatInfo.GuildNameSender ?? string.Empty).Replace("'", "''")),
                                                        string.Format("'{0}'", chatInfo.Message.Replace("'", "''")), // 쿼리중 '는 ''로 입력해줘야함.
                                                        "0"                                             ,
                                                        string.Format("'{0}'", (chatInfo.GuildNameReceiver ?? string.Empty).Replace("'", "''")),
                                                        string.Format("'{0}'", (chatInfo.LordNameReceiver ?? string.Empty).Replace("'", "''")),
                                                        chatInfo.ChatType.ToString()                     ,
                                                        string.Format("'{0}'", chatInfo.Param.Replace("'", "''")),
                                                        chatInfo.LordLevel.ToString()                     ,
                                                        chatInfo.LordImage.ToString()
                                                        };

            // A duplicate ChatID is ignored, so a message delivered twice keeps its first HasRead
            // value.
            query = NrTSingleton<SQLiteManager>.Instance.CreateInsertQuery(chatTableName, columns, values);
        }
    }

    /// <summary>
    /// Batch form of Query_AddPersonalChat. It writes one multi-row INSERT OR IGNORE into the
    /// PERSONAL table with the same 16 columns.
    /// </summary>
    public class Query_AddPersonalChats : ISQLiteQuery
    {
        public Query_AddPersonalChats(GameDefine.eCHAT_CATEGORY category, long userID, List<CHAT_INFO>  chats)
        {
            CreateQuery(category, userID, chats);
        }

        public override void Excute()
        {
            try
            {
                base.Excute();

                // SimpleExcute runs the whole batch in one call on one connection.
                SimpleExcute();
            }
            catch(Exception e)
            {
                Debug.Log(e.Message);
            }
        }

        /// <summary>
        /// Follows the same header-then-rows pattern as Query_AddChats, with the three personal
        /// columns in the middle of each row.
        /// </summary>
        private void CreateQuery(GameDefine.eCHAT_CATEGORY category, long userID, List<CHAT_INFO> chats)
        {
            string chatTableName = NrTSingleton<SQLiteManager>.Instance.GetChatTableName(category, userID);

            string[] columns = new string[] { "ChatID"              ,
                                                "ServerID"           ,
                                                "GuildID"            ,
                                                "UserID_Send"        ,
                                                "UserID_Receive"     ,
                                                "SendTime"           ,
                                                "LordName"           ,
                                                "GuildName"          ,
                                                "OriginalMessage"       ,
                                                "HasRead"           ,
                                                "GuildName_Receiver",
                                                "LordName_Receiver",
                                                "Type"              ,
                                                "Param"             ,
                                                "LordLevel"         ,
                                                "LordImage"     
                                            };

            // This local builder hides the query field until the final assignment.
            StringBuilder query = new StringBuilder();

            // The header is written once, and every row tuple that follows must supply the 16
            // values in this column order.
            query.AppendFormat("INSERT OR IGNORE INTO {0} (", chatTableName);
            for (int i = 0; i < columns.Length - 1; ++i)
            {
                query.AppendFormat("{0}, ", columns[i]);
            }
            query.AppendFormat("{0}) VALUES", columns[(columns.Length - 1)]);

            // Needs at least one chat. An empty list leaves VALUES without rows, and the error
            // from running that is only logged.
            for(int index=0; index < chats.Count; ++index)
            {
                // HasRead is fixed at 0 for every row in the batch, whatever each chat holds.
                string[] values = new string[] { chats[index].ChatID.ToString()                         ,
                                                chats[index].ServerID.ToString()                    ,
                                                chats[index].GuildID.ToString()                     ,
                                                chats[index].UserIDSender.ToString()                ,
                                                chats[index].userIDReceiver.ToString()              ,
                                                chats[index].SendTime.ToString()                    ,
                                                string.Format("'{0}'", (chats[index].LordNameSender ?? string.Empty).Replace("'", "''")) ,
                                                string.Format("'{0}'", (chats[index].GuildNameSender ?? string.Empty).Replace("'", "''")),
                                                string.Format("'{0}'", chats[index].Message.Replace("'", "''")), // 쿼리중 '는 ''로 입력해줘야함.
                                                "0"                                             ,
                                                string.Format("'{0}'", (chats[index].GuildNameReceiver ?? string.Empty).Replace("'", "''")),
                                                string.Format("'{0}'", (chats[index].LordNameReceiver ?? string.Empty).Replace("'", "''")),
                                                chats[index].ChatType.ToString()                     ,
                                                string.Format("'{0}'", chats[index].Param.Replace("'", "''")),
                                                chats[index].LordLevel.ToString()                     ,
                                                chats[index].LordImage.ToString()
                                            };

                // Writes the tuple; the last value is added outside the loop to close it without a
                // trailing comma.
                query.Append("(");
                for (int i = 0; i < values.Length - 1; ++i)
                {
                    query.AppendFormat("{0}, ", values[i]);
                }
                query.AppendFormat("{0})", values[(values.Length - 1)]);

                // Example with three chats: the separators written are a comma and space, a comma
                // and space, then a semicolon.
                query.Append(index == chats.Count - 1 ? ";" : ", ");
            }
            
            // Publishes the finished statement to the field that SimpleExcute runs.
            this.query = query.ToString();
        }
    }
    #endregion


    #region Group CHat Insert

    /// <summary>
    /// Builds a one-row insert into the GROUP table. The room id comes from a separate argument,
    /// not from the chat, and fills ChatRoomID, which Version3 adds only to the GROUP table.
    /// </summary>
    public class Query_AddGroupChat : ISQLiteQuery
    {
        public Query_AddGroupChat(GameDefine.eCHAT_CATEGORY category, long userID, CHAT_INFO chatInfo, long chatroomID)
        {
            CreateQuery(category, userID, chatInfo, chatroomID);
        }

        public override void Excute()
        {
            try
            {
                base.Excute();

                // The statement goes through SimpleExcute, and the catch below logs any failure.
                SimpleExcute();
            }
            catch (Exception e)
            {
                Debug.Log(e.Message);
            }
        }

        /// <summary>
        /// Holds 14 columns, with ChatRoomID between OriginalMessage and Type. The values array
        /// follows the same order.
        /// </summary>
        private void CreateQuery(GameDefine.eCHAT_CATEGORY category, long userID, CHAT_INFO chatInfo, long chatroomID)
        {
            string chatTableName = NrTSingleton<SQLiteManager>.Instance.GetChatTableName(category, userID);

            string[] columns = new string[] { "ChatID"              ,
                                                        "ServerID"           ,
                                                        "GuildID"            ,
                                                        "UserID_Send"        ,
                                                        "UserID_Receive"     ,
                                                        "SendTime"           ,
                                                        "LordName"           ,
                                                        "GuildName"          ,
                                                        "OriginalMessage"       ,
                                                        "ChatRoomID"       ,
                                                        "Type"              ,
                                                        "Param"             ,
                                                        "LordLevel"         ,
                                                        "LordImage"   
                                                        };

            // The trailing comma after the last element is legal in a C# array initializer and
            // adds no element, so the array still has 14 values.
            string[] values = new string[] { chatInfo.ChatID.ToString()                         ,
                                                        chatInfo.ServerID.ToString()                    ,
                                                        chatInfo.GuildID.ToString()                     ,
                                                        chatInfo.UserIDSender.ToString()                ,
                                                        chatInfo.userIDReceiver.ToString()              ,
                                                        chatInfo.SendTime.ToString()                    ,
                                                        string.Format("'{0}'", (chatInfo.LordNameSender ?? string.Empty).Replace("'", "''")) ,
                                                        string.Format("'{0}'", (chatInfo.GuildNameSender ?? string.Empty).Replace("'", "''")),
                                                        string.Format("'{0}'", chatInfo.Message.Replace("'", "''")), // 쿼리중 '는 ''로 입력해줘야함.
                                                        chatroomID.ToString()                    ,
                                                        chatInfo.ChatType.ToString()                     ,
                                                        string.Format("'{0}'", chatInfo.Param.Replace("'", "''")),
                                                        chatInfo.LordLevel.ToString()                     ,
                                                        chatInfo.LordImage.ToString(),
                                                        };

            // The insert skips the row if its ChatID is already stored.
            query = NrTSingleton<SQLiteManager>.Instance.CreateInsertQuery(chatTableName, columns, values);
        }
    }

    /// <summary>
    /// Batch form of Query_AddGroupChat. Every row in the batch gets the same chatroomID.
    /// </summary>
    public class Query_AddGroupChats : ISQLiteQuery
    {
        public Query_AddGroupChats(GameDefine.eCHAT_CATEGORY category, long userID, List<CHAT_INFO> chats, long chatroomID)
        {
            CreateQuery(category, userID, chats, chatroomID);
        }

        public override void Excute()
        {
            try
            {
                base.Excute();

                // One statement for the whole batch, so a parse error drops every row in it.
                SimpleExcute();
            }
            catch (Exception e)
            {
                Debug.Log(e.Message);
            }
        }

        /// <summary>
        /// Builds the header once and then one tuple per chat, using the 14 group columns.
        /// </summary>
        private void CreateQuery(GameDefine.eCHAT_CATEGORY category, long userID, List<CHAT_INFO> chats, long chatroomID)
        {
            string chatTableName = NrTSingleton<SQLiteManager>.Instance.GetChatTableName(category, userID);

            string[] columns = new string[] { "ChatID"              ,
                                                "ServerID"           ,
                                                "GuildID"            ,
                                                "UserID_Send"        ,
                                                "UserID_Receive"     ,
                                                "SendTime"           ,
                                                "LordName"           ,
                                                "GuildName"          ,
                                                "OriginalMessage"       ,
                                                "ChatRoomID"       ,
                                                "Type"              ,
                                                "Param"             ,
                                                "LordLevel"         ,
                                                "LordImage"     
                                            };

            // This local builder hides the query field until this.query is assigned at the end.
            StringBuilder query = new StringBuilder();

            query.AppendFormat("INSERT OR IGNORE INTO {0} (", chatTableName);
            for (int i = 0; i < columns.Length - 1; ++i)
            {
                query.AppendFormat("{0}, ", columns[i]);
            }
            // The VALUES keyword is followed directly by the first tuple's parenthesis, which
            // SQLite accepts.
            query.AppendFormat("{0}) VALUES", columns[(columns.Length - 1)]);

            // An empty chats list leaves a statement with no rows, which fails when run and is
            // only logged.
            for (int index = 0; index < chats.Count; ++index)
            {
                // Every value but the shared room id comes from the chat at this index, quoted the
                // same way as in the single-row form.
                string[] values = new string[] { chats[index].ChatID.ToString()                         ,
                                                    chats[index].ServerID.ToString()                    ,
                                                    chats[index].GuildID.ToString()                     ,
                                                    chats[index].UserIDSender.ToString()                ,
                                                    chats[index].userIDReceiver.ToString()              ,
                                                    chats[index].SendTime.ToString()                    ,
                                                    string.Format("'{0}'", (chats[index].LordNameSender ?? string.Empty).Replace("'", "''")) ,
                                                    string.Format("'{0}'", (chats[index].GuildNameSender ?? string.Empty).Replace("'", "''")),
                                                    string.Format("'{0}'", chats[index].Message.Replace("'", "''")), // 쿼리중 '는 ''로 입력해줘야함.
                                                    chatroomID.ToString()                    ,
                                                    chats[index].ChatType.ToString()                     ,
                                                    string.Format("'{0}'", chats[index].Param.Replace("'", "''")),
                                                    chats[index].LordLevel.ToString()                     ,
                                                    chats[index].LordImage.ToString()
                                                };

                query.Append("(");
                for (int i = 0; i < values.Length - 1; ++i)
                {
                    query.AppendFormat("{0}, ", values[i]);
                }
                query.AppendFormat("{0})", values[(values.Length - 1)]);

                // The semicolon goes only after the final tuple.
                query.Append(index == chats.Count - 1 ? ";" : ", ");
            }

            // Stores the finished statement in the inherited field.
            this.query = query.ToString();
        }
    }
    #endregion
}
