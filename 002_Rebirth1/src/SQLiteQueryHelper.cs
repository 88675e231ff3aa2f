using System;	

/// <summary>
/// Takes an existing SQLiteQuery; use with using so Dispose always runs.
/// </summary>
public class SQLiteQueryHelper : System.IDisposable
{
		#region Private
		private SQLiteQuery query;
		#endregion

		#region Public Properties
		public SQLiteQueryHelper(SQLiteQuery query)
		{
		}
		#endregion

		#region Public Funtion
		public void Dispose()
		{
		}
		#endregion
}
