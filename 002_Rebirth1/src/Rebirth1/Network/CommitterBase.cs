using System.Collections.Generic;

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
		/// Data is write-only, even for subclasses.
		/// </summary>
		protected List<object> Data { set { this._Data = value; } }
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
		}

		public void commit(List<object> data) {
		}

		/// <summary>
		/// Virtual, so subclasses can replace the parameterless commit with their own.
		/// </summary>
		public virtual void commit() {
		}

		public void complete() {
		}
		#endregion
	}
}
