using System;
using System.Collections;
using System.Collections.Generic;
namespace Rebirth1.Model
{
	/// <summary>
	/// One talk line for a supporter. FriendlyLevel and TalkState are stored as given, without
	/// range checks.
	/// </summary>
	public class SupporterTalk : ModelBase 
	{
		private string id;
		private string supporterId;
		private long friendlyLevel;
		private GameEnum.SupporterTalkState talkState;
		private string message;
		public SupporterTalk() {}
		public string Id { set{ id = value; } }
		public string SupporterId { set{ supporterId = value; } }
		public long FriendlyLevel { set{ friendlyLevel = value; } }
		public GameEnum.SupporterTalkState TalkState { set{ talkState = value; } }
		public string Message { get{ return message; } set{ message = value; } }

		protected override void setSchema(List<UnityLibs.Schema> param) {
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "supporterId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "friendlyLevel"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "talkState"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "message"));
		}

		public override void deserialize(Hashtable param) {
			Id = Convert.ToString(param["id"]);
			SupporterId = Convert.ToString(param["supporterId"]);
			FriendlyLevel = Convert.ToInt64(param["friendlyLevel"]);
			TalkState = (GameEnum.SupporterTalkState)Convert.ToInt32(param["talkState"]);
			Message = Convert.ToString(param["message"]);
		}

		public override List<UnityLibs.Column> serialize() {
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("id", id),
				new UnityLibs.Column("supporterId", supporterId),
				new UnityLibs.Column("friendlyLevel", friendlyLevel),
				new UnityLibs.Column("talkState", (long)talkState),
				new UnityLibs.Column("message", message)
			};
		}

		public override string TableName { get { return "SupporterTalk"; } }
	}
}
