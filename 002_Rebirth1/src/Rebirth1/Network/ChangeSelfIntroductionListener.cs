namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for changing the self-introduction text; it overrides the
	/// base success and error hooks.
	/// </summary>
	public class ChangeSelfIntroductionListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public ChangeSelfIntroductionListener( IEventListener listener ) : base()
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
			listener.onChangeSelfIntroduction( Response as ChangeSelfIntroductionResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onChangeSelfIntroductionFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the ChangeSelfIntroductionResponse, or the int error
		/// code when the change fails.
		/// </summary>
		public interface IEventListener
		{
			void onChangeSelfIntroduction( ChangeSelfIntroductionResponse response );
			
			void onChangeSelfIntroductionFailed( int errorCode );
		}
	}
}
