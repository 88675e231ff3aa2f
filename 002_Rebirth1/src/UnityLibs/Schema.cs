using System;

namespace UnityLibs
{
		/// <summary>
		/// Schema base
		/// </summary>
		/// <description>
		/// Schema base
		/// </description>
		public class Schema
		{
				/// <summary>
				/// None is 0, then Auto_Increment 1, Primary_Key 2 and Not_Null 3, numbered in
				/// declaration order.
				/// </summary>
				public enum Attribute
				{
						None = 0,
						Auto_Increment, 	// auto increment
						Primary_Key,		// primary key
						Not_Null,			// not null
				}

				/// <summary>
				/// These are SQLite column type names. SQLite accepts AUTOINCREMENT only on an
				/// INTEGER PRIMARY KEY column, so pair Auto_Increment with Type_Int and
				/// Primary_Key.
				/// </summary>
				public const string Type_Blob = "BLOB";
				public const string Type_String = "TEXT";
				public const string Type_Int = "INTEGER";
				public const string Type_Real = "REAL";

				#region Private
				private string type;
				private string name;
				private Attribute[] attributes;
				#endregion

				#region Public Properties
				/// <summary>
				/// Schema base
				/// </summary>
				/// <description>
				/// Schema base
				/// </description>
				public Schema()
				{

				}

				/// <summary>
				/// Column schema
				/// </summary>
				/// <description>
				/// Column schema
				/// </description>
				public Schema(string type, string columnName, params Attribute[] attribute)
				{
						Type = type;
						Name = columnName;
						Attributes = attribute;
				}

				public string Type {
						get {
								return type;
						}
						set {
								type = value;
						}
				}
				public string Name {
						get {
								return name;
						}
						set {
								name = value;
						}
				}
				/// <summary>
				/// Protected so subclasses such as PrimaryKey can set it.
				/// </summary>
				public Attribute[] Attributes {
						get {
								return attributes;
						}
						protected set {
								attributes = value;
						}
				}
				#endregion
		}
}
