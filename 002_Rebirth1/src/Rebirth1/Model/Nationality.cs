using System;
using System.Collections;
using System.Collections.Generic;
namespace Rebirth1.Model
{
	/// <summary>
	/// An id and name pair. Both setters store the string as given, null included.
	/// </summary>
	public class Nationality : ModelBase
	{
		private string id;
		private string name;
		public Nationality() {}
		public string Id { get { return id; } set { id = value; } }
		public string Name { get { return name; } set { name = value; } }

		protected override void setSchema(List<UnityLibs.Schema> param) {
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
		}

		public override void deserialize(Hashtable param) {
			Id = Convert.ToString(param["id"]);
			Name = Convert.ToString(param["name"]);
		}

		public override List<UnityLibs.Column> serialize() {
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("id", id),
				new UnityLibs.Column("name", name)
			};
		}

		public override string TableName { get { return "Nationality"; } }
	}
}
