using UnityEngine;
using System;
using System.Collections.Generic;


/// <summary>
/// Async runner for a list of SQL statements. As a QueryStack.IQuery it exposes execute, abort and
/// terminate.
/// </summary>
public class DatabaseAsyncState
	: MonoBehaviour
	, QueryStack.IQuery
{
	#region CONSTANT VARIABLE
	/// <summary>
	/// Fixed at 20. It is private, so other classes can't read it.
	/// </summary>
	private const int Max_Query_Count = 20;
	#endregion


	#region MEMBER VARIABLE
	private SQLiteAsync								_db;
	private Database.DatabaseExecuteCallback		_callback;
	private int										_NowQuery;
	private int										_Index;
	/// <summary>
	/// The field is spelled _Complate, and the Complete property writes it.
	/// </summary>
	private int										_Complate;
	private List<string>							_sql;
	/// <summary>
	/// Typed as object, so the state can hold anything. The setter is private by default.
	/// </summary>
	private object									_LastState;
	#endregion


	#region PROPERTY
	private SQLiteAsync Db { set { this._db = value; } }
	private Database.DatabaseExecuteCallback Callback { set { this._callback = value; } }
	public int NowQuery { set { this._NowQuery = value; } }
	public int Index { set { this._Index = value; } }
	public int Complete { set { this._Complate = value; } }
	/// <summary>
	/// QueryStack.IQuery's flag, read from what Complete writes: done once it is not 0.
	/// </summary>
	public bool IsComplete { get { return this._Complate != 0; } }
	public List<string> Sql { set { this._sql = value; } }
	object LastState { set { this._LastState = value; } }
	#endregion


	#region UNITY FUNCTION
	void Awake() {
	}
	#endregion


	#region INNER INTERFACE
	/// <summary>
	/// This and the next three handlers are private and receive the state as an untyped object.
	/// </summary>
	private void queryCreated(SQLiteQuery query, object state) {
	}

	private void stepInvoked(SQLiteQuery query, bool step, object state) {
	}

	private void queryReleased(object state) {
	}

	private void databaseClosed(object state) {
	}
	#endregion
	

	#region PUBLIC FUNCTION
	/// <summary>
	/// Same execute, abort and terminate set as DatabaseSelectQuery, from QueryStack.IQuery.
	/// </summary>
	public void execute() {
	}

	public void abort() {
	}

	public void terminate() {
	}
	#endregion
}
