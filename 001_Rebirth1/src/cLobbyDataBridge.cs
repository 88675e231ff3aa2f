/// <summary>
/// チェイスからロビーへの通信のやり直しと取り消し
/// </summary>
public class cLobbyDataBridge
{
	/// <summary>
	/// やり直す通信
	/// </summary>
	public static System.Action s_Retry = null;

	/// <summary>
	/// 取り消したときの戻り先
	/// </summary>
	public static System.Action s_Cancel = null;

	public static void restart()
	{
		if (s_Retry != null) {
			s_Retry();
		}
	}

	public static void cancel()
	{
		s_Retry = null;
		if (s_Cancel != null) {
			s_Cancel();
		}
	}
}
