namespace Rebirth1.Network
{
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	public class GetReceivedGiftListListener
	{
		/// <summary>
		/// Received gifts use ReceivedGift, a different type from Gift; failure carries no error
		/// code.
		/// </summary>
		public interface IEventListener
	    {
		    void onGetReceivedGiftList( List<ReceivedGift> result );
		
			void onGetReceivedGiftListFailed();
	    }
		
		/// <summary>
		/// シリアルコード・招待コード入力後の受け取り済みプレゼント一覧の取り直し(一覧は開いた画面が読み直すので受け取るだけ)
		/// </summary>
		public class beginInputSerialCodeListener : IEventListener
		{
			public void onGetReceivedGiftList( List<ReceivedGift> result )
			{
			}
			
			public void onGetReceivedGiftListFailed()
			{
			}
		}
		
		public class beginInputInviteCodeListener : beginInputSerialCodeListener
		{
		}
	}
}
