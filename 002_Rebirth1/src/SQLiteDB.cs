using UnityEngine;
using System.IO;
using Community.CsharpSqlite;
using Community.CsharpSqlite.SQLiteClient;


public class SQLiteDB {

	private Community.CsharpSqlite.Sqlite3.sqlite3 db;
	private Community.CsharpSqlite.Sqlite3.sqlite3_stream stream;

	private System.Collections.Generic.List<SQLiteQuery> queries = new System.Collections.Generic.List<SQLiteQuery>();

	/// <summary>
	/// The open handle, which a SQLiteQuery is made on.
	/// </summary>
	public Community.CsharpSqlite.Sqlite3.sqlite3 Connection { get { return this.db; } }

	public void RegisterQuery(SQLiteQuery qr){ this.queries.Add(qr); }
	public void UnregisterQuery(SQLiteQuery qr){ this.queries.Remove(qr); }

	public void ReleaseAllQueries()
	{
		// Releases every registered query's reader before emptying the list; Close calls this
		// before closing db.
		foreach(SQLiteQuery qr in this.queries)
		{
			qr.ReleaseReader();
		}
		this.queries.Clear();
	}

	/// <summary>
	/// Each Open variant only clears the field, so call Close first to release an earlier handle.
	/// </summary>
	public void Open(string filename){ this.db = null; SQLite.Open(filename, out this.db); }
	public void OpenInMemory() { this.db = null; SQLite.OpenInMemory(out this.db); }
	public void OpenStream(string name, Stream io){ this.db = null; this.stream = null; this.stream = SQLite.OpenStream(name, io, out this.db); }
	public void Key(string hexkey){ SQLite.Key(this.db, hexkey); }
	public void Rekey(string hexkey){ SQLite.Rekey(this.db, hexkey); }
	/// <summary>
	/// Queries are released only when db was open, and the stream is closed separately.
	/// </summary>
	public void Close(){ if (this.db != null) { ReleaseAllQueries(); SQLite.Close(this.db); this.db = null; } if (this.stream != null) { SQLite.Close(this.stream); this.stream = null; } }
}
