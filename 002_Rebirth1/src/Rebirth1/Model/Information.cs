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
				set {
					this.id = value;
				}
			}

			public string Title {
				set {
					this.title = value;
				}
			}

			public string Description {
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
			}

			public override void deserialize(Hashtable param)
			{
			}
		}
}
