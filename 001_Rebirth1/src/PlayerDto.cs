using Rebirth1.Network;

namespace Rebirth1.Main.Shop
{
	/// <summary>
	/// The player as the shop reads it, fetched again from the server before a purchase is shown.
	/// </summary>
	public class PlayerDto : GetUserDataListener.IEventListener
	{
		private System.Action updated;

		/// <summary>
		/// Fetches the player; updated runs once gv and PlayerInfo hold the new data.
		/// </summary>
		public void getUpdatePlayer( System.Action updated )
		{
			this.updated = updated;
			RequestHelper.getUserData( this );
		}

		public void onGetUserData( gv.User result )
		{
			gv.Instance.My = result;
			PlayerInfo.Instance.crystal = new CrystalData( result );
			updated();
		}

		public void onGetUserDataFailed()
		{
			CommonErrorHelper.showError( CommonErrorHelper.Type.NETWORK );
		}
	}
}
