namespace UnityLibs
{
	/// <summary>
	/// One named value in a column list. Condition and conjunction default to None when the caller
	/// leaves them out.
	/// </summary>
	public class Column
	{
		#region TYPE DEFINE
		/// <summary>
		/// The members have fixed int values, so keep them if the numbers are stored or compared
		/// anywhere.
		/// </summary>
		public enum ConditionType
			: int
		{
			None = 0,
			Eq = 1,
			Ne = 2,
			Lt = 3,
			Le = 4,
			Gt = 5,
			Ge = 6,
			Is = 7
		};

		public enum ConjuctionType
			: int
		{
			None = 0,
			Or = 1,
			And = 2
		};
		#endregion


		#region MEMBER VARIABLE
		private object			_data;
		private string			_Name;
		private ConditionType	_Condition;
		private ConjuctionType	_Conjuction;
		#endregion


		#region PROPERTY
		public object Data { get { return this._data; } set { this._data = value; } }
		public string Name { get { return this._Name; } set { this._Name = value; } }
		public ConditionType Condition { get { return this._Condition; } set { this._Condition = value; } }
		public ConjuctionType Conjuction { get { return this._Conjuction; } set { this._Conjuction = value; } }
		#endregion


		#region CONSTRUCTOR
		public Column(string name, object data, ConditionType condition = ConditionType.None, ConjuctionType conjuction = ConjuctionType.None) {
			this.Name = name;
			this.Data = data;
			this.Condition = condition;
			this.Conjuction = conjuction;
		}
		#endregion
	}
}
