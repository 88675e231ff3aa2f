// Stand-in for the SQLiteKit-style static SQLite (open, key and close a database), here over Microsoft.Data.Sqlite.
using System.IO;
using Community.CsharpSqlite;
using Microsoft.Data.Sqlite;

public static class SQLite
{
	public static void Open(string filename, out Sqlite3.sqlite3 db)
	{
		db = new Sqlite3.sqlite3();
		db.connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = filename, Pooling = false }.ToString());
		db.connection.Open();
	}

	public static void OpenInMemory(out Sqlite3.sqlite3 db)
	{
		Open(":memory:", out db);
	}

	/// <summary>Copies the stream's database into a work file named after it and opens that file.</summary>
	public static Sqlite3.sqlite3_stream OpenStream(string name, Stream io, out Sqlite3.sqlite3 db)
	{
		var stream = new Sqlite3.sqlite3_stream { io = io, path = Path.Combine(Path.GetTempPath(), Path.GetFileName(name)) };
		using (FileStream file = File.Create(stream.path))
		{
			io.CopyTo(file);
		}
		Open(stream.path, out db);
		return stream;
	}

	/// <summary>Sets the encryption key (a SQLCipher pragma; a plain SQLite build ignores it).</summary>
	public static void Key(Sqlite3.sqlite3 db, string hexkey)
	{
		pragma(db, "key", hexkey);
	}

	public static void Rekey(Sqlite3.sqlite3 db, string hexkey)
	{
		pragma(db, "rekey", hexkey);
	}

	public static void Close(Sqlite3.sqlite3 db)
	{
		db.connection.Dispose();
	}

	/// <summary>Writes the work file back into the stream (when it can be written) and removes the file.</summary>
	public static void Close(Sqlite3.sqlite3_stream stream)
	{
		if (stream.io.CanWrite && stream.io.CanSeek)
		{
			stream.io.SetLength(0);
			using (FileStream file = File.OpenRead(stream.path))
			{
				file.CopyTo(stream.io);
			}
		}
		File.Delete(stream.path);
	}

	static void pragma(Sqlite3.sqlite3 db, string name, string hexkey)
	{
		using (SqliteCommand command = db.connection.CreateCommand())
		{
			command.CommandText = "PRAGMA " + name + " = \"x'" + hexkey + "'\"";
			command.ExecuteNonQuery();
		}
	}
}
