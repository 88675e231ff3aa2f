using System;
using System.Text;

public class SqlGenerator
{
		public enum Condition
		{
				/// <summary>
				/// Eq is 0 through Ge at 5 in declaration order; inserting a member shifts every
				/// later value.
				/// </summary>
				Eq = 0, // =
				Ne, // !=
				Lt, // <
				Le, // <=
				Gt, // >
				Ge, // >=
		}

		#region Private
		private System.String tableName;
		private System.Text.StringBuilder sql;
		private System.Text.StringBuilder whereSql;
		private System.Text.StringBuilder conditionSql;
		#endregion

		#region Public Properties
		public SqlGenerator(string tableName)
		{
		}
		#endregion
}
