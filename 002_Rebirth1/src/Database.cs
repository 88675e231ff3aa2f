using UnityEngine;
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
	}
	#endregion


	#region PUBLIC FUNCTION
	public void reconnect() {
	}

	public void connect() {
	}

	public void disConnect() {
	}

	/// <summary>
	/// T needs a public parameterless constructor so new T() is allowed. A null filter is the
	/// default.
	/// </summary>
	public void get<T>(Action<T> callback, Column[] where = null) where T : IModel, new() {
	}

	/// <summary>
	/// Same constraint as get, but the callback receives a list of T.
	/// </summary>
	public void getList<T>(Action<List<T>> callback, Column[] where = null) where T : IModel, new() {
	}

	public void updateSchema(IModel model) {
	}

	public void execute(string sql) {
	}

	/// <summary>
	/// Runs a list of statements. The overload below also takes a callback for when they are done.
	/// </summary>
	public void execute(List<string> sql) {
	}

	public void execute(List<string> sql, DatabaseExecuteCallback callback) {
	}

	public void begin() {
	}

	public void truncate(string tableName) {
	}

	public void delete(string tableName, Column[] where = null) {
	}

	public void create(string tableName, Schema[] schemas) {
	}

	/// <summary>
	/// Results reach the callback as an untyped ArrayList. Filter and options both default to null.
	/// </summary>
	public void select(string tableName, Action<System.Collections.ArrayList> callback, Column[] where = null, Option[] options = null) {
	}

	public void drop(string tableName) {
	}

	/// <summary>
	/// params lets callers pass the insert columns one by one, without building an array.
	/// </summary>
	public void insert(string tableName, params Column[] data) {
	}

	public void update(string tableName, Column[] data, Column[] where) {
	}

	/// <summary>
	/// Same shape as update, with both a data set and a where set.
	/// </summary>
	public void replace(string tableName, Column[] data, Column[] where) {
	}
	#endregion
}
