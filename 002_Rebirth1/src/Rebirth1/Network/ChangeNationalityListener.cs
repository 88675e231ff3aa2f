namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for changing nationality; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class ChangeNationalityListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public ChangeNationalityListener( IEventListener listener ) : base()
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
			listener.onChangeNationality( Response as ChangeNationalityResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onChangeNationalityFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the ChangeNationalityResponse, or the int error code
		/// when the change fails.
		/// </summary>
		public interface IEventListener
		{
			void onChangeNationality( ChangeNationalityResponse response );
			
			void onChangeNationalityFailed( int errorCode );
		}
	}
}
