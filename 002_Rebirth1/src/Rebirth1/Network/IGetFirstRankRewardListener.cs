/*
 * Takes both outcomes itself: a reward list on success, or a code with message and errors text on
 * failure.
 */
namespace Rebirth1.Network
{
	using System.Collections.Generic;
	
	using Rebirth1.Model;
	
	/// <summary>
	/// RequestHelperからの結果の通知先
	/// </summary>
	public interface IGetFirstRankRewardListener
	{
		void onSuccess( List<Reward> result );
		
		void onFailed( int errorType, string message, string errors );
	}
}
