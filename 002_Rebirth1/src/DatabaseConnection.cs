using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// \~english データベースの接続専用のクラス
/// </summary>
/// \~japanese DatabaseConnectionは、データベースとの接続を保持し、
/// シーンが変更されてもコネクションが破棄されないようにする
/// \~
[RequireComponent(typeof(BindDontDestroyOnLoad))]
public class DatabaseConnection
	: MonoBehaviour
{
	#region MEMBER VARIABLE
	/// <summary>
	/// Open handles keyed by name. release takes the same name.
	/// </summary>
	private Dictionary<string, SQLiteDB>	connections;
	private static DatabaseConnection		_instance;
	#endregion


	#region PROPERTY
	/// <summary>
	/// Static instance that can only be set inside this class.
	/// </summary>
	public static DatabaseConnection Instance { get { return DatabaseConnection._instance; } private set { DatabaseConnection._instance = value; } }
	#endregion


	#region UNITY FUNCTION
	private void Awake() {
	}


	private void OnDestroy() {
	}
	#endregion
	

	#region PUBLIC FUNCTION
	/// <summary>
	/// Releases the connection stored under the given name.
	/// </summary>
	public void release(string name) {
	}
	#endregion
}
