namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for changing the equipped bike; it overrides the base
	/// success and error hooks.
	/// </summary>
	public class ChangeEquipBikeListener : DefaultRequestListener
	{	
		private IEventListener listener;
		
		public ChangeEquipBikeListener( IEventListener listener ) : base()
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
			listener.onChangeEquipBike( Response as ChangeEquipBikeResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onChangeEquipBikeFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the ChangeEquipBikeResponse, or the int error code
		/// when the change fails.
		/// </summary>
		public interface IEventListener
		{
			void onChangeEquipBike( ChangeEquipBikeResponse response );
			
			void onChangeEquipBikeFailed( int errorCode );
		}
	}
}
