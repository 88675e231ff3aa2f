using System.Collections.Generic;
using UnityLibs;

namespace Rebirth1.Network
{
	/// <summary>
	/// Base for all committers. Subclasses must build the delete SQL and update SQL from a field
	/// dictionary.
	/// </summary>
	public abstract class CommitterBase
		: ICommitter
	{
		#region MEMBER VARIABLE
		private bool			_Completed;
		private List<object>	_Data;
		#endregion


		#region PROPERTY
		/// <summary>
		/// Anyone can read Completed, but only this class can set it.
		/// </summary>
		public bool Completed { get { return this._Completed; } private set { this._Completed = value; } }
		/// <summary>
		/// The staged rows; subclasses that replace commit() read them.
		/// </summary>
		protected List<object> Data { get { return this._Data; } set { this._Data = value; } }
		#endregion


		#region ABSTRACT FUNCTION
		abstract public List<string> createDeleteSql(Dictionary<string, object> data);
		abstract public List<string> createUpdateSql(Dictionary<string, object> data);
		#endregion


		#region CONSTRUCTOR
		protected CommitterBase() {
		}
		#endregion


		#region PUBLIC FUNCTION
		public void stage(List<object> data) {
			this.Data = data;
		}

		public void commit(List<object> data) {
			this.stage(data);
			this.commit();
		}

		/// <summary>
		/// Virtual, so subclasses can replace the parameterless commit with their own. Each staged
		/// row is deleted and written again, all in one transaction.
		/// </summary>
		public virtual void commit() {
			Database.Instance.begin();
			foreach (Dictionary<string, object> row in this._Data) {
				this.execute(this.createDeleteSql(row), row);
				this.execute(this.createUpdateSql(row), row);
			}
			Database.Instance.execute("COMMIT");
			this.complete();
		}

		public void complete() {
			this.Completed = true;
		}
		#endregion


		#region PROTECTED FUNCTION
		/// <summary>
		/// Runs the statements with the row's values bound to their named parameters (@column).
		/// </summary>
		protected void execute(List<string> sql, Dictionary<string, object> row) {
			foreach (string statement in sql) {
				Database.Instance.execute(statement, row);
			}
		}

		/// <summary>
		/// The DELETE of the model's rows that match the row on the given columns. The model's table
		/// is created first when the database does not have it yet.
		/// </summary>
		protected static List<string> createDeleteSql(IModel model, params string[] keys) {
			Database.Instance.updateSchema(model);
			List<string> conditions = new List<string>();
			foreach (string key in keys) {
				conditions.Add(key + " = @" + key);
			}
			return new List<string> { "DELETE FROM " + model.TableName + " WHERE " + string.Join(" AND ", conditions) };
		}

		/// <summary>
		/// The INSERT of the row's values that the model's table has a column for.
		/// </summary>
		protected static List<string> createUpdateSql(IModel model, Dictionary<string, object> data) {
			List<string> names = new List<string>();
			foreach (Schema schema in model.Schemas) {
				if (schema.Name != null && data.ContainsKey(schema.Name)) {
					names.Add(schema.Name);
				}
			}
			return new List<string> { "INSERT OR REPLACE INTO " + model.TableName + " (\"" + string.Join("\", \"", names) + "\") VALUES (@" + string.Join(", @", names) + ")" };
		}
		#endregion
	}
}
