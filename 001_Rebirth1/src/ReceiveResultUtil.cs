
/// <summary>
/// Collects what the gift receives brought, and shows it once.
/// </summary>
public class ReceiveResultUtil
{
	const string Received_Text = "Gift_ReceivedCount";

	private static long receivedCount = 0;

	public static void addReceiveInfo( Rebirth1.Network.ReceiveGiftResponse response )
	{
		receivedCount += response.ReceivedCount;
	}

	/// <summary>
	/// Shows the total received since the last show, then starts counting again.
	/// </summary>
	public static void show()
	{
		MessageBox.create( StringUtil.getMessageText( RebirthUtil.getLocalizedMessage( Received_Text ), receivedCount ) );
		receivedCount = 0;
	}
}
