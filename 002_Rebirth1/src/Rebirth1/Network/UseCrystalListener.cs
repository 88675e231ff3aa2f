namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for spending crystals; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class UseCrystalListener : DefaultRequestListener
	{
		private IEventListener listener;
	
		public UseCrystalListener( IEventListener listener ) : base()
		{
		}
	
		private IEventListener Listener
		{
			set
			{
			}
		}
	
		protected override void success()
		{
		}
		
		protected override void error( int errorCode )
		{
		}
		
		/// <summary>
		/// A screen implements this to receive the UseCrystalResponse, or the int error code when
		/// the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onUseCrystal( UseCrystalResponse response );
			
			void onUseCrystalFailed( int errorCode );
		}
	}
}
