using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

using UnityLibs;

/// <summary>
/// MonoBehaviour around one SQLiteDB handle. Instance is static and can only be assigned inside
/// this class.
/// </summary>
public class Database
	: MonoBehaviour
{
	#region DELEGATE
	public delegate void DatabaseExecuteCallback();
	#endregion


	#region CONSTANT VARIABLE
	/// <summary>
	/// Name of the database file. Renaming it points the game at a different file.
	/// </summary>
	private const string Master_db_File_Name = "data.db";

	/// <summary>
	/// SQL operator of each Column.ConditionType, by its number (None compares with =).
	/// </summary>
	private static readonly string[] Operators = { " = ", " = ", " != ", " < ", " <= ", " > ", " >= ", " IS " };
	#endregion


	#region MEMBER VARIABLE
	private static Database		_Instance;
	private SQLiteDB			_db;
	#endregion


	#region PROPERTY
	public static Database Instance { get { return Database._Instance; } private set { Database._Instance = value; } }
	/// <summary>
	/// Callers can read Db, but only this class can replace the handle.
	/// </summary>
	public SQLiteDB Db { get { return this._db; } private set { this._db = value; } }
	#endregion


	#region UNITY FUNCTION
	private void Awake() {
		Database.Instance = this;
		this.connect();
	}
	#endregion


	#region PUBLIC FUNCTION
	public void reconnect() {
		this.disConnect();
		this.connect();
	}

	public void connect() {
		this.Db = new SQLiteDB();
		this.Db.Open(System.IO.Path.Combine(Application.persistentDataPath, Master_db_File_Name));
	}

	public void disConnect() {
		if (this.Db != null) {
			this.Db.Close();
			this.Db = null;
		}
	}

	/// <summary>
	/// T needs a public parameterless constructor so new T() is allowed. A null filter is the
	/// default.
	/// </summary>
	public void get<T>(Action<T> callback, Column[] where = null) where T : IModel, new() {
		this.getList<T>(delegate(List<T> list) {
			callback(list.Count > 0 ? list[0] : default(T));
		}, where);
	}

	/// <summary>
	/// Same constraint as get, but the callback receives a list of T.
	/// </summary>
	public void getList<T>(Action<List<T>> callback, Column[] where = null) where T : IModel, new() {
		T model = new T();
		this.updateSchema(model);
		this.select(model.TableName, delegate(ArrayList rows) {
			List<T> list = new List<T>();
			foreach (Hashtable row in rows) {
				T item = new T();
				item.deserialize(row);
				list.Add(item);
			}
			callback(list);
		}, where);
	}

	/// <summary>
	/// Creates the model's table from its schema when the database does not have it yet.
	/// </summary>
	public void updateSchema(IModel model) {
		this.create(model.TableName, model.Schemas.ToArray());
	}

	/// <summary>
	/// values are bound to the statement's named parameters (@name).
	/// </summary>
	public void execute(string sql, Dictionary<string, object> values = null) {
		this.run(sql, values, null);
	}

	/// <summary>
	/// Runs a list of statements. The overload below also takes a callback for when they are done.
	/// </summary>
	public void execute(List<string> sql) {
		this.begin();
		foreach (string statement in sql) {
			this.execute(statement);
		}
		this.execute("COMMIT");
	}

	public void execute(List<string> sql, DatabaseExecuteCallback callback) {
		this.execute(sql);
		callback();
	}

	public void begin() {
		this.execute("BEGIN");
	}

	public void truncate(string tableName) {
		this.delete(tableName);
	}

	public void delete(string tableName, Column[] where = null) {
		Dictionary<string, object> values = new Dictionary<string, object>();
		this.execute("DELETE FROM " + tableName + this.whereSql(where, values), values);
	}

	public void create(string tableName, Schema[] schemas) {
		List<string> columns = new List<string>();
		foreach (Schema schema in schemas) {
			PrimaryKey key = schema as PrimaryKey;
			if (key != null) {
				columns.Add("PRIMARY KEY (" + string.Join(", ", key.Names) + ")");
				continue;
			}
			List<Schema.Attribute> attributes = new List<Schema.Attribute>(schema.Attributes);
			columns.Add("\"" + schema.Name + "\" " + schema.Type
				+ (attributes.Contains(Schema.Attribute.Primary_Key) ? " PRIMARY KEY" : "")
				+ (attributes.Contains(Schema.Attribute.Auto_Increment) ? " AUTOINCREMENT" : "")
				+ (attributes.Contains(Schema.Attribute.Not_Null) ? " NOT NULL" : ""));
		}
		this.execute("CREATE TABLE IF NOT EXISTS " + tableName + " (" + string.Join(", ", columns) + ")");
	}

	/// <summary>
	/// Results reach the callback as an untyped ArrayList. Filter and options both default to null.
	/// </summary>
	public void select(string tableName, Action<System.Collections.ArrayList> callback, Column[] where = null, Option[] options = null) {
		Dictionary<string, object> values = new Dictionary<string, object>();
		ArrayList rows = new ArrayList();
		this.run("SELECT * FROM " + tableName + this.whereSql(where, values) + this.optionSql(options, values), values, rows);
		callback(rows);
	}

	public void drop(string tableName) {
		this.execute("DROP TABLE IF EXISTS " + tableName);
	}

	/// <summary>
	/// params lets callers pass the insert columns one by one, without building an array.
	/// </summary>
	public void insert(string tableName, params Column[] data) {
		Dictionary<string, object> values = new Dictionary<string, object>();
		List<string> names = new List<string>();
		List<string> parameters = new List<string>();
		foreach (Column column in data) {
			names.Add("\"" + column.Name + "\"");
			parameters.Add(this.parameter(column.Data, values));
		}
		this.execute("INSERT INTO " + tableName + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", parameters) + ")", values);
	}

	public void update(string tableName, Column[] data, Column[] where) {
		Dictionary<string, object> values = new Dictionary<string, object>();
		List<string> sets = new List<string>();
		foreach (Column column in data) {
			sets.Add("\"" + column.Name + "\" = " + this.parameter(column.Data, values));
		}
		this.execute("UPDATE " + tableName + " SET " + string.Join(", ", sets) + this.whereSql(where, values), values);
	}

	/// <summary>
	/// Same shape as update, with both a data set and a where set.
	/// </summary>
	public void replace(string tableName, Column[] data, Column[] where) {
		this.delete(tableName, where);
		this.insert(tableName, data);
	}
	#endregion


	#region PRIVATE FUNCTION
	/// <summary>
	/// Runs one statement on the open handle, binding values by name; rows, when given, receives
	/// each result row as a Hashtable of column name to value.
	/// </summary>
	private void run(string sql, Dictionary<string, object> values, ArrayList rows) {
		SQLiteQuery query = new SQLiteQuery(this.Db.Connection, sql);
		this.Db.RegisterQuery(query);
		if (values != null) {
			foreach (KeyValuePair<string, object> value in values) {
				query.Bind("@" + value.Key, value.Value);
			}
		}
		while (query.Step() && rows != null) {
			Hashtable row = new Hashtable();
			foreach (string name in query.Names) {
				row[name] = query.GetValue(name);
			}
			rows.Add(row);
		}
		this.Db.UnregisterQuery(query);
		query.Release();
	}

	/// <summary>
	/// Adds a value under a new parameter name and returns the name as written in SQL.
	/// </summary>
	private string parameter(object data, Dictionary<string, object> values) {
		string name = "p" + values.Count;
		values[name] = data;
		return "@" + name;
	}

	/// <summary>
	/// The WHERE clause of the columns; each column after the first joins with OR when its
	/// conjunction says so, else with AND.
	/// </summary>
	private string whereSql(Column[] where, Dictionary<string, object> values) {
		string sql = "";
		if (where != null) {
			foreach (Column column in where) {
				sql += (sql.Length == 0 ? " WHERE " : (column.Conjuction == Column.ConjuctionType.Or ? " OR " : " AND "))
					+ "\"" + column.Name + "\"" + Operators[(int)column.Condition] + this.parameter(column.Data, values);
			}
		}
		return sql;
	}

	/// <summary>
	/// The options in SQL clause order: GROUP BY, ORDER BY, LIMIT, OFFSET.
	/// </summary>
	private string optionSql(Option[] options, Dictionary<string, object> values) {
		string group = "", order = "", limit = "", offset = "";
		if (options != null) {
			foreach (Option option in options) {
				switch (option.OptionType) {
				case Option.Type.Group: group = " GROUP BY " + option.Data; break;
				case Option.Type.Order: order = " ORDER BY " + option.Data; break;
				case Option.Type.Order_Asc: order = " ORDER BY " + option.Data + " ASC"; break;
				case Option.Type.Order_Desc: order = " ORDER BY " + option.Data + " DESC"; break;
				case Option.Type.Limit: limit = " LIMIT " + this.parameter(option.Data, values); break;
				case Option.Type.Offset: offset = " OFFSET " + this.parameter(option.Data, values); break;
				}
			}
		}
		// SQLite takes OFFSET only after a LIMIT; -1 is no limit.
		return group + order + ((limit.Length == 0 && offset.Length > 0) ? " LIMIT -1" : limit) + offset;
	}
	#endregion
}
