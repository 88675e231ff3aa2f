using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Community.CsharpSqlite;
using Community.CsharpSqlite.SQLiteClient;

public class SQLiteManager : MonoBehaviour {
	
	// シングルトン実装（唯一のインスタンス）
	private static SQLiteManager instance = null;

	/// <summary>
	/// The private constructor rules out new, and the instance field is only declared.
	/// </summary>
	private SQLiteManager() {}

	void Start ()
	{
	}
	private Dictionary<string, SQLiteAsync> dbs = null;
}
