namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetItemListListener
	{
		/// <summary>
		/// Items arrive as a List of Item; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetItemList( List<Item> result );
			
			void onGetItemListFailed();
		}
		
		/// <summary>
		/// シリアルコード入力後のアイテム一覧の取り直し(一覧は開いた画面が読み直すので受け取るだけ)
		/// </summary>
		public class beginInputSerialCodeListener : IEventListener
		{
			public void onGetItemList( List<Item> result )
			{
			}
			
			public void onGetItemListFailed()
			{
			}
		}
	}
}
