// Stand-in for the SQLiteKit-style SQLiteQuery (one prepared statement: bind, step through rows, read columns), here over Microsoft.Data.Sqlite.
using System;
using Community.CsharpSqlite;
using Microsoft.Data.Sqlite;

public class SQLiteQuery
{
	SqliteCommand command;
	SqliteDataReader reader;

	public SQLiteQuery(Sqlite3.sqlite3 db, string query)
	{
		command = db.connection.CreateCommand();
		command.CommandText = query;
	}

	/// <summary>Binds a named parameter (@name, :name, $name or ?N); null binds NULL.</summary>
	public void Bind(string name, object value)
	{
		command.Parameters.AddWithValue(name, value ?? DBNull.Value);
	}

	/// <summary>Runs the statement on the first call; true while a row is there to read.</summary>
	public bool Step()
	{
		if (reader == null)
		{
			reader = command.ExecuteReader();
		}
		return reader.Read();
	}

	/// <summary>The column names of the result.</summary>
	public string[] Names
	{
		get
		{
			string[] names = new string[reader.FieldCount];
			for (int i = 0; i < names.Length; i++)
			{
				names[i] = reader.GetName(i);
			}
			return names;
		}
	}

	/// <summary>The current row's value of a column: long, double, string, byte[] or null.</summary>
	public object GetValue(string name)
	{
		object value = reader.GetValue(reader.GetOrdinal(name));
		return value == DBNull.Value ? null : value;
	}

	public void ReleaseReader()
	{
		if (reader != null)
		{
			reader.Dispose();
			reader = null;
		}
	}

	public void Release()
	{
		ReleaseReader();
		command.Dispose();
	}
}
