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
		/// <summary>
		/// クリスタル不足のエラーコード
		/// </summary>
		public const int NOT_ENOUGH_WALLET = ErrorCode.Error_Crystal_Not_Enough;
		
		private IEventListener listener;
	
		public UseCrystalListener( IEventListener listener ) : base()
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
			listener.onUseCrystal( Response as UseCrystalResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onUseCrystalFailed( errorCode );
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
