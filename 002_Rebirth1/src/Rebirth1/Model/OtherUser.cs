using System;

namespace Rebirth1.Model
{
	public abstract class OtherUser : ModelBase
	{
		private string userId;
		private string name;
		private long level;
		private string introduction;
		private string creationDateString;
		protected OtherUser() {}
		public string UserId { set { userId = value; } }
		public string Name { set { name = value; } }
		public long Level { set { level = value; } }
		public string Introduction { set { introduction = value; } }
		/// <summary>
		/// This and CreationDate write the same field, so the last setter called wins. CreationDate
		/// formats by current culture.
		/// </summary>
		public string creationDate { set { creationDateString = value; } }
		public DateTime CreationDate { set { creationDateString = value.ToString(); } }
	}
}
