
namespace Rebirth1.Main.Shop
{
	/// <summary>
	/// The server's error codes as the shop names them.
	/// </summary>
	public class ServerErrorCode
	{
		public const int USE_CRYSTAL_FAILED = Rebirth1.Network.ErrorCode.Error_Crystal_Not_Enough;
	}
}
