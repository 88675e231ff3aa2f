namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for adding a reward; it overrides the base success and error
	/// hooks.
	/// </summary>
	public class AddRewardListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public AddRewardListener( IEventListener listener ) : base()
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
			listener.onAddReward( Response as AddRewardResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onAddRewardFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the AddRewardResponse, or the int error code when
		/// the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onAddReward( AddRewardResponse response );
			
			void onAddRewardFailed( int errorCode );
		}
	}
}
