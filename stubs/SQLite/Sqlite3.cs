// Stand-in for C#-SQLite (Community.CsharpSqlite.Sqlite3): the database and stream handles, here over Microsoft.Data.Sqlite.
using System.IO;
using Microsoft.Data.Sqlite;

namespace Community.CsharpSqlite
{
	public class Sqlite3
	{
		/// <summary>An open database.</summary>
		public class sqlite3
		{
			internal SqliteConnection connection;
		}

		/// <summary>A database that lives in a caller's stream; it is worked on in a file and written back on close.</summary>
		public class sqlite3_stream
		{
			internal Stream io;
			internal string path;
		}
	}
}
