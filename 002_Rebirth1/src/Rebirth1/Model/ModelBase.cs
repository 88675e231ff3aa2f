using System;
using System.Collections;
using System.Collections.Generic;
using UnityLibs;

namespace Rebirth1.Model
{
	public abstract class ModelBase : IModel
	{
		/// <summary>
		/// This default does nothing, so a subclass that doesn't override it keeps no schema.
		/// </summary>
		protected virtual void setSchema(List<Schema> param) { }

		/// deserialize from database to value-object
		public virtual void deserialize(Hashtable param) { }

		/// serialize from value-object to database
		abstract public List<Column> serialize();

		/// hold value-object table name
		abstract public string TableName { get; }
		
		/// non-static schema for orm
		private List<Schema> schemas;

		private string updateDate;

		protected ModelBase() {}

		/// <summary>
		/// ToString() without a format follows the current culture, so the stored date text varies
		/// with the device's culture settings.
		/// </summary>
		public DateTime UpdateDate { set { updateDate = value.ToString(); } }
	}
}
