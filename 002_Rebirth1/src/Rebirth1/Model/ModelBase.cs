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

		/// dates kept by name through setDate, as round-trip text
		private Dictionary<string, string> dates = new Dictionary<string, string>();

		private string updateDate;

		protected ModelBase() {}

		/// <summary>
		/// ToString() without a format follows the current culture, so the stored date text varies
		/// with the device's culture settings.
		/// </summary>
		public DateTime UpdateDate { get { return Convert.ToDateTime(updateDate); } set { updateDate = value.ToString(); } }

		/// <summary>
		/// The table's columns, filled by setSchema on first use.
		/// </summary>
		public List<Schema> Schemas {
			get {
				if (schemas == null) {
					schemas = new List<Schema>();
					setSchema(schemas);
				}
				return schemas;
			}
		}

		protected void setDate(string key, DateTime value) { dates[key] = value.ToString("o"); }

		protected void setDate(string key, string value) { dates[key] = value; }

		protected string getDate(string key) {
			string value;
			dates.TryGetValue(key, out value);
			return value;
		}

		/// <summary>
		/// Builds a list from a value of a row: a JSON list from the server, or none (a database
		/// row holds no lists).
		/// </summary>
		protected static List<T> toList<T>(object value, Func<object, T> create) {
			List<T> list = new List<T>();
			if (value is IList) {
				foreach (object item in (IList)value) {
					list.Add(create(item));
				}
			}
			return list;
		}
	}
}
