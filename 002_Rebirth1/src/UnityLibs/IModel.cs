using System.Collections;
using System.Collections.Generic;

namespace UnityLibs
{
	/// <summary>
	/// A value-object that Database reads from and creates a table for: its table name, its
	/// columns, and the fill from one row.
	/// </summary>
	public interface IModel
	{
		string TableName { get; }
		List<Schema> Schemas { get; }
		void deserialize(Hashtable param);
	}
}
