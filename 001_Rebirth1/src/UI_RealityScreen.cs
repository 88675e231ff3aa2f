/*
 * The screen over the menus: it stays while they change, and shows the reward of the event whose
 * missions are being picked.
 */
using Rebirth1.Model;
using UnityEngine;

public class UI_RealityScreen : MyMonoBehaviour
{
	[SerializeField] UILabel eventReward;

	void Awake()
	{
		MenuContents.realityScreen = gameObject;
	}

	public void onEnableEventReward()
	{
		eventReward.gameObject.SetActive(true);
	}

	public void setEnableEventReward(EventInfo eventInfo)
	{
		eventReward.text = RebirthUtil.getLocalizedMessage(eventInfo.Name.ToString());
	}
}
