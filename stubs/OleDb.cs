// Stand-in for Microsoft's Jet OLE DB provider (System.Data.OleDb), which exists only on Windows: it hands the work on to SQLite through Mono.Data.Sqlite.
// Only the members that AppCore calls are here. The file named by "Data Source=" in the connection string is an SQLite database.
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection : IDisposable
	{
		internal SqliteConnection connection;

		public OleDbConnection(string connectionString)
		{
			connection = new SqliteConnection(ToSqlite(connectionString));
		}

		public void Open()
		{
			connection.Open();
		}

		public void Dispose()
		{
			connection.Dispose();
		}

		// "Provider=...;Data Source=C:\db\Movies.mdb" becomes "Data Source=C:/db/Movies.mdb;FailIfMissing=True",
		// so a missing file is an error, as it is with Jet, and is not created empty.
		internal static string ToSqlite(string connectionString)
		{
			string dataSource = "";
			foreach (string part in connectionString.Split(';'))
			{
				int equals = part.IndexOf('=');
				if (equals > -1 && part.Substring(0, equals).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
				{
					dataSource = part.Substring(equals + 1).Trim().Replace("\\", "/");
				}
			}
			return "Data Source=" + dataSource + ";FailIfMissing=True";
		}
	}

	public class OleDbCommand : IDisposable
	{
		SqliteCommand command;

		public OleDbCommand(string query, OleDbConnection connection)
		{
			command = new SqliteCommand(query, connection.connection);
		}

		public int ExecuteNonQuery()
		{
			return command.ExecuteNonQuery();
		}

		public void Dispose()
		{
			command.Dispose();
		}
	}

	public class OleDbDataAdapter
	{
		string query;
		string connectionString;

		public OleDbDataAdapter(string query, string connectionString)
		{
			this.query = query;
			this.connectionString = connectionString;
		}

		public int Fill(DataSet dataSet, string srcTable)
		{
			using (SqliteConnection connection = new SqliteConnection(OleDbConnection.ToSqlite(connectionString)))
			{
				connection.Open();
				// The adapter leaves its command to its caller, and an undisposed command keeps the file open.
				using (SqliteCommand command = new SqliteCommand(query, connection))
				using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
				{
					return adapter.Fill(dataSet, srcTable);
				}
			}
		}
	}
}
