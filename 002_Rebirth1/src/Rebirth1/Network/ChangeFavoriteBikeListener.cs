namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// The constructor also takes the Bike whose favorite flag is changed, alongside the screen to
	/// notify.
	/// </summary>
	public class ChangeFavoriteBikeListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public ChangeFavoriteBikeListener( IEventListener listener, Bike targetBike ) : base()
		{
			Listener = listener;
		}
		
		private IEventListener Listener
		{
			set
			{
				this.listener = value;
			}
		}
		
		protected override void success()
		{
			listener.onChangeFavoriteBike( Response as ChangeFavoriteBikeResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onChangeFavoriteBikeFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the ChangeFavoriteBikeResponse, or the int error
		/// code when the change fails.
		/// </summary>
		public interface IEventListener
		{
			void onChangeFavoriteBike( ChangeFavoriteBikeResponse response );
			
			void onChangeFavoriteBikeFailed( int errorCode );
		}
	}
}
