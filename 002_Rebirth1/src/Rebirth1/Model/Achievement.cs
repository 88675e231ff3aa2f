using System.Collections.Generic;
using System.Collections;
using UnityLibs;

namespace Rebirth1.Model
{
	/// <summary>
	/// Achievement model. All properties are write-only, so outside code can set the fields but not
	/// read them back.
	/// </summary>
	public class Achievement
		: ModelBase
	{
		#region MEMBER VARIABLE
		private string					_Id;
		private GameEnum.AchievementType _type;
		private long					_ConditionCount;
		private long					_Point;
		private long					_CurrentCount;
		private bool					_IsClear;
		private bool					_IsReceipt;
		#endregion


		#region PROPERTY
		public string Id { set { this._Id = value; } }
		public GameEnum.AchievementType Type { set { this._type = value; } }
		public long ConditionCount { set { this._ConditionCount = value; } }
		public long Point { set { this._Point = value; } }
		public long CurrentCount { set { this._CurrentCount = value; } }
		public bool IsClear { set { this._IsClear = value; } }
		public bool IsReceipt { set { this._IsReceipt = value; } }
		#endregion


		#region CONSTRUCTOR
		public Achievement() {
		}
		#endregion


		/// <summary>
		/// Overrides the schema hook and fills the given Schema list.
		/// </summary>
		protected override void setSchema(List<Schema> param) {
		}

		/// <summary>
		/// Overrides deserialize, which reads the fields from a Hashtable.
		/// </summary>
		public override void deserialize(Hashtable param) {
		}
	}
}
