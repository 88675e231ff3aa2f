using System;
using System.Collections;
using System.Collections.Generic;
using UnityLibs;

namespace Rebirth1.Model
{
	public abstract class OtherUser : ModelBase
	{
		private string userId;
		private string name;
		private long level;
		private string introduction;
		private string creationDateString;
		private string facebookId;
		protected OtherUser() {}
		public string UserId { get { return userId; } set { userId = value; } }
		public string Name { get { return name; } set { name = value; } }
		public long Level { get { return level; } set { level = value; } }
		public string Introduction { get { return introduction; } set { introduction = value; } }
		/// <summary>
		/// The name of the user's picture (the asset of the user's icon).
		/// </summary>
		public string FacebookId { get { return facebookId; } set { facebookId = value; } }
		/// <summary>
		/// This and CreationDate write the same field, so the last setter called wins. CreationDate
		/// formats by current culture.
		/// </summary>
		public string creationDate { set { creationDateString = value; } }
		public DateTime CreationDate { set { creationDateString = value.ToString(); } }

		protected override void setSchema(List<Schema> param)
		{
			param.Add(new Schema(Schema.Type_String, "userId"));
			param.Add(new Schema(Schema.Type_String, "name"));
			param.Add(new Schema(Schema.Type_Int, "level"));
			param.Add(new Schema(Schema.Type_String, "introduction"));
			param.Add(new Schema(Schema.Type_String, "creationDate"));
		}

		public override void deserialize(Hashtable param)
		{
			UserId = Convert.ToString(param["userId"]);
			Name = Convert.ToString(param["name"]);
			Level = Convert.ToInt64(param["level"]);
			Introduction = Convert.ToString(param["introduction"]);
			creationDate = Convert.ToString(param["creationDate"]);
		}

		public override List<Column> serialize()
		{
			return new List<Column> {
				new Column("userId", userId),
				new Column("name", name),
				new Column("level", level),
				new Column("introduction", introduction),
				new Column("creationDate", creationDateString)
			};
		}
	}
}
