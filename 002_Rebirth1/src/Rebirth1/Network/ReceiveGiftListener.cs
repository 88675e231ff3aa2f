namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// The constructor also takes the List of Gift to receive, alongside the screen to notify of
	/// the result.
	/// </summary>
	public class ReceiveGiftListener : DefaultRequestListener
	{	
		private IEventListener listener;
		private List<Gift> gifts;
		
		public ReceiveGiftListener( IEventListener listener, List<Gift> gifts ) : base()
		{
			Listener = listener;
			Gifts = gifts;
		}
		
		private IEventListener Listener
		{
			set
			{
				this.listener = value;
			}	
		}
		
		private List<Gift> Gifts
		{
			set
			{
				this.gifts = value;
			}  
		}
		
		protected override void success()
		{
			listener.onReceiveGift( Response as ReceiveGiftResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onReceiveGiftFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the ReceiveGiftResponse, or the int error code when
		/// receiving fails.
		/// </summary>
		public interface IEventListener
		{
			void onReceiveGift( ReceiveGiftResponse response );
			
			void onReceiveGiftFailed( int errorCode );
		}
	}
}
