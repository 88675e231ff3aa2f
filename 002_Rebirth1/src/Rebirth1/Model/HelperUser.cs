using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
		/// <summary>
		/// Adds no fields of its own. Only its schema and deserialize overrides differ from
		/// OtherUser.
		/// </summary>
		public class HelperUser : OtherUser
		{	
			public HelperUser()
		{
		}

			protected override void setSchema(List<UnityLibs.Schema> param)
			{
				base.setSchema(param);
				param.Add(new UnityLibs.PrimaryKey("userId"));
			}

			public override void deserialize(Hashtable param)
			{
				base.deserialize(param);
			}

			public override string TableName { get { return "HelperUser"; } }
		}
}
