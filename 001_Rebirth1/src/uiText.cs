/// <summary>
/// The texts of the screens in the display language, each from the text key of its name.
/// </summary>
public static class uiText
{
	/// <summary>
	/// The key is MessageBox.Default_Ok_Text rather than a literal. Every text here is looked up
	/// again on each call, and this class stores nothing.
	/// </summary>
	public static string Ok() { return RebirthUtil.getLocalizedMessage(MessageBox.Default_Ok_Text); }

	/// <summary>
	/// The key comes from MessageBox.Default_Cancel_Text, the same way as for Ok.
	/// </summary>
	public static string Cancel() { return RebirthUtil.getLocalizedMessage(MessageBox.Default_Cancel_Text); }

	/// <summary>
	/// From here on, each key is the literal name of its method.
	/// </summary>
	public static string SelectLanguageMessage() { return RebirthUtil.getLocalizedMessage("SelectLanguageMessage"); }

	public static string FriendCodeDisplay() { return RebirthUtil.getLocalizedMessage("FriendCodeDisplay"); }

	public static string FriendRequestConfirm() { return RebirthUtil.getLocalizedMessage("FriendRequestConfirm"); }

	/// <summary>
	/// With the friend limit given.
	/// </summary>
	public static string FriendRequestExplanation(int limit) { return StringUtil.getMessageText(RebirthUtil.getLocalizedMessage("FriendRequestExplanation"), limit); }

	/// <summary>
	/// Takes no values, unlike FriendRequestExplanation, which fills in the friend limit through
	/// StringUtil.getMessageText.
	/// </summary>
	public static string FriendRequestSuccess() { return RebirthUtil.getLocalizedMessage("FriendRequestSuccess"); }

	public static string FriendRequestFailed() { return RebirthUtil.getLocalizedMessage("FriendRequestFailed"); }

	public static string ChooseOtherNationality() { return RebirthUtil.getLocalizedMessage("ChooseOtherNationality"); }

	public static string NationalityChangeConfirm() { return RebirthUtil.getLocalizedMessage("NationalityChangeConfirm"); }

	public static string NationalityNotChanged() { return RebirthUtil.getLocalizedMessage("NationalityNotChanged"); }

	public static string IllegalAccessError() { return RebirthUtil.getLocalizedMessage("IllegalAccessError"); }

	public static string Confirmation() { return RebirthUtil.getLocalizedMessage("Confirmation"); }

	public static string UserCommentConfirm() { return RebirthUtil.getLocalizedMessage("UserCommentConfirm"); }

	public static string SelfIntroductionChanged() { return RebirthUtil.getLocalizedMessage("SelfIntroductionChanged"); }
}
