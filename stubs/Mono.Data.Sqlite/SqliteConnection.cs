// Replacement for Mono.Data.Sqlite (outside code, not its source): SqliteConnection handing the work
// to Microsoft.Data.Sqlite. The game opens "URI=file:<path>", which Microsoft.Data.Sqlite rejects, so
// that form is turned into "Data Source=<path>". Everything else goes through System.Data interfaces.
using System;

namespace Mono.Data.Sqlite
{
	public class SqliteConnection : Microsoft.Data.Sqlite.SqliteConnection
	{
		const string UriPrefix = "URI=file:";

		public SqliteConnection(string connectionString) : base(ToDataSource(connectionString))
		{
		}

		static string ToDataSource(string connectionString)
		{
			if (connectionString != null && connectionString.StartsWith(UriPrefix, StringComparison.OrdinalIgnoreCase))
				return "Data Source=" + connectionString.Substring(UriPrefix.Length);
			return connectionString;
		}
	}
}
