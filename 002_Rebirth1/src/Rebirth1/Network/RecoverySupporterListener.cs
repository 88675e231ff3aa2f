namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for a supporter recovery request; it overrides the base
	/// success and error hooks.
	/// </summary>
	public class RecoverySupporterListener : DefaultRequestListener
	{
		private IEventListener listener;
	
		public RecoverySupporterListener( IEventListener listener ) : base()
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
			listener.onRecoverySupporter( Response as RecoverySupporterResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onRecoverySupporterFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the RecoverySupporterResponse, or the int error code
		/// when recovery fails.
		/// </summary>
		public interface IEventListener
		{
			void onRecoverySupporter( RecoverySupporterResponse response );
			
			void onRecoverySupporterFailed( int errorCode );
		}
	}
}
