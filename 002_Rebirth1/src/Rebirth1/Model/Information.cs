using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
		public class Information : ModelBase
		{	
			private string id;
			private string title;
			private string description;
			private long priority;

			public Information()
			{
			}

			public string Id {
				get {
					return this.id;
				}
				set {
					this.id = value;
				}
			}

			public string Title {
				get {
					return this.title;
				}
				set {
					this.title = value;
				}
			}

			public string Description {
				get {
					return this.description;
				}
				set {
					this.description = value;
				}
			}

			public long Priority {
				set {
					this.priority = value;
				}
			}

			/// <summary>
			/// StartDate and EndDate go to the base class through setDate keys, not fields. No
			/// order between the two is checked here.
			/// </summary>
			public DateTime StartDate {
				get {
					return Convert.ToDateTime(getDate("StartDate"));
				}
				set {
					this.setDate("StartDate", value);
				}
			}

			public DateTime EndDate {
				set {
					this.setDate("EndDate", value);
				}
			}
		
			protected override void setSchema(List<UnityLibs.Schema> param)
			{
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "title"));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "description"));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "priority"));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "startDate"));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "endDate"));
			}

			public override void deserialize(Hashtable param)
			{
				Id = Convert.ToString(param["id"]);
				Title = Convert.ToString(param["title"]);
				Description = Convert.ToString(param["description"]);
				Priority = Convert.ToInt64(param["priority"]);
				StartDate = Convert.ToDateTime(param["startDate"]);
				EndDate = Convert.ToDateTime(param["endDate"]);
			}

			public override List<UnityLibs.Column> serialize()
			{
				return new List<UnityLibs.Column> {
					new UnityLibs.Column("id", this.id),
					new UnityLibs.Column("title", this.title),
					new UnityLibs.Column("description", this.description),
					new UnityLibs.Column("priority", this.priority),
					new UnityLibs.Column("startDate", getDate("StartDate")),
					new UnityLibs.Column("endDate", getDate("EndDate"))
				};
			}

			public override string TableName { get { return "Information"; } }
		}
}
