using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// One row of the boss event's detail: a mission of the event, with the event points its reward
/// needs.
/// </summary>
public class EventDetailItem : MyMonoBehaviour
{
	[SerializeField]
	private UILabel message;
	[SerializeField]
	private UILabel point;

	/// <summary>
	/// The row goes under parent; target is the screen it belongs to.
	/// </summary>
	public static void create( GameObject target, GameObject parent, EventScoreMission mission )
	{
		GameObject prefab = Resources.Load<GameObject>( Constants.ResourcePath.UI_EVENT_DETAIL_ITEM_PREFAB );
		NGUITools.AddChild( parent, prefab ).GetComponent<EventDetailItem>().setData( mission );
	}

	private void setData( EventScoreMission mission )
	{
		TextUtil.setLabelText( message, mission.AchieveRewardMessage );
		TextUtil.setLabelText( point, mission.Count + "/" + mission.NextRewardCount );
	}
}
