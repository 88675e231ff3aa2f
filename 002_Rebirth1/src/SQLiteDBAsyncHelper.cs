using System;
using UnityEngine;

/// <summary>
/// Wrap in a using block so Dispose runs even when a query throws.
/// </summary>
public class SQLiteDBAsyncHelper : System.IDisposable
{
		#region Private
		private SQLiteAsync db;
		#endregion

		#region Public Properties
		public SQLiteDBAsyncHelper(string path)
		{
		}

		public SQLiteAsync DB {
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
