/*
 * Takes both outcomes itself: shop items on success, or a code with texts on failure.
 */
namespace Rebirth1.Network
{
	using System.Collections.Generic;
	
	using Rebirth1.Model;
	
	/// <summary>
	/// RequestHelperからの結果の通知先
	/// </summary>
	public interface IGetProductListListener
	{
		void onSuccess( List<ShopItem> result );
		
		void onFailed( int errorType, string message, string errors );
	}
}
