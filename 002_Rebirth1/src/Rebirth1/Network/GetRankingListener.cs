namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for fetching rankings; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class GetRankingListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public GetRankingListener( IEventListener listener ) : base()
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
			listener.onGetRanking( Response as GetRankingResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onGetRankingFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the GetRankingResponse, or the int error code when
		/// the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onGetRanking( GetRankingResponse response );
			
			void onGetRankingFailed( int errorCode );
		}
	}
}
