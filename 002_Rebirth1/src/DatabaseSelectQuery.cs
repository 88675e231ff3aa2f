using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DatabaseSelectQuery
	: MyMonoBehaviour
	, QueryStack.IQuery
{
	#region MEMBER VARIABLE
	/// <summary>
	/// The Inspector limits asyncSpeed to 1 through 10000, so 0 can't be picked there.
	/// </summary>
	[Range(1, 10000)]
	[SerializeField]
	private int								asyncSpeed;
	private List<string>					_sql;
	private Action<ArrayList>				_callback;
	/// <summary>
	/// Callers can read IsComplete, but only this class can set it.
	/// </summary>
	private bool							_isComplete;
	#endregion


	#region PROPERTY
	private List<string> Sql { set { this._sql = value; } }
	private Action<ArrayList> Callback { set { this._callback = value; } }
	public bool IsComplete { get { return this._isComplete; } private set { this._isComplete = value; } }
	#endregion


	#region STATIC INTERFACE
	/// <summary>
	/// Static entry point. It takes the statements and a callback that receives an ArrayList.
	/// </summary>
	public static void request(List<string> sql, Action<ArrayList> callback) {
	}
	#endregion


	#region UNITY FUNCTION
	private void Awake() {
	}
	#endregion


	#region PUBLIC FUNCTION
	public void execute() {
	}

	public void abort() {
	}

	public void terminate() {
	}
	#endregion
}
