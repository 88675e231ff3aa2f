using System;
using System.Collections.Generic;
using System.Collections;
using UnityLibs;

namespace Rebirth1.Model
{
	/// <summary>
	/// Achievement model. Outside code sets the fields; it reads back only the properties that have
	/// a getter.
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
		public string Id { get { return this._Id; } set { this._Id = value; } }
		public GameEnum.AchievementType Type { set { this._type = value; } }
		public long ConditionCount { get { return this._ConditionCount; } set { this._ConditionCount = value; } }
		public long Point { get { return this._Point; } set { this._Point = value; } }
		public long CurrentCount { get { return this._CurrentCount; } set { this._CurrentCount = value; } }
		public bool IsClear { get { return this._IsClear; } set { this._IsClear = value; } }
		public bool IsReceipt { get { return this._IsReceipt; } set { this._IsReceipt = value; } }
		#endregion


		#region CONSTRUCTOR
		public Achievement() {
		}
		#endregion


		/// <summary>
		/// Overrides the schema hook and fills the given Schema list.
		/// </summary>
		protected override void setSchema(List<Schema> param) {
			param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
			param.Add(new Schema(Schema.Type_Int, "type"));
			param.Add(new Schema(Schema.Type_Int, "conditionCount"));
			param.Add(new Schema(Schema.Type_Int, "point"));
			param.Add(new Schema(Schema.Type_Int, "currentCount"));
			param.Add(new Schema(Schema.Type_Int, "isClear"));
			param.Add(new Schema(Schema.Type_Int, "isReceipt"));
		}

		/// <summary>
		/// Overrides deserialize, which reads the fields from a Hashtable.
		/// </summary>
		public override void deserialize(Hashtable param) {
			Id = Convert.ToString(param["id"]);
			Type = (GameEnum.AchievementType)Convert.ToInt32(param["type"]);
			ConditionCount = Convert.ToInt64(param["conditionCount"]);
			Point = Convert.ToInt64(param["point"]);
			CurrentCount = Convert.ToInt64(param["currentCount"]);
			IsClear = Convert.ToBoolean(param["isClear"]);
			IsReceipt = Convert.ToBoolean(param["isReceipt"]);
		}

		public override List<Column> serialize() {
			return new List<Column> {
				new Column("id", this._Id),
				new Column("type", (long)this._type),
				new Column("conditionCount", this._ConditionCount),
				new Column("point", this._Point),
				new Column("currentCount", this._CurrentCount),
				new Column("isClear", this._IsClear),
				new Column("isReceipt", this._IsReceipt)
			};
		}

		public override string TableName { get { return "Achievement"; } }
	}
}
