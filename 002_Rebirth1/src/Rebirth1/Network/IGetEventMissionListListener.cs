/*
 * Single callback for event missions; failures skip it and go to CommonErrorHelper instead.
 */
namespace Rebirth1.Network
{
	using System.Collections.Generic;
	
	using Rebirth1.Model;
	
	/// <summary>
	/// RequestHelperからの通知(onSuccess/onFailed)はRequestHelperListenerBridgeがこの通知へつなぐ
	/// </summary>
	public interface IGetEventMissionListListener
	{
		void onGetEventMissionList( List<EventMission> list );
	}
}
