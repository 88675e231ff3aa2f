using System;

/// <summary>
/// Wrap in a using block so Dispose runs on every exit path.
/// </summary>
public class SQLiteDBHelper : System.IDisposable
{
		#region Private
		private SQLiteDB db;
		#endregion

		#region Public Properties
		public SQLiteDBHelper(string name)
		{
		}

		public SQLiteDB Db {
				get {
						return db;
				}
				private set {
						db = value;
				}
		}
		#endregion

		#region Public Funtion
		public void Dispose()
		{
		}
		#endregion
}
