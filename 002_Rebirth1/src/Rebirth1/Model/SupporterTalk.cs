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
		public string Message { set{ message = value; } }
	}
}
