using UnityEngine;
using Rebirth1.Model;

public partial class UI_MissionClearInfoItem
{
	/// <summary>
	/// Shows the reward's icon and count; a single item hides the count.
	/// </summary>
	private void setData(Reward reward)
	{
		_reward = reward;
		UI_Icon rewardIcon = icon.GetComponent<UI_Icon>();
		rewardIcon.setData(reward, reward.Rarity);
		countPanel.SetActive(reward.Count > 1);
		countValue.text = reward.Count.ToString();
	}
}
