using System;
using System.Collections;
using Rebirth1.GM;
using Rebirth1.Network;
using UnityEngine;

public partial class cAddRewardBridge : AddRewardListener.IEventListener {
	/// <summary>
	/// Created when the type is initialized, so the listener exists before any request is made.
	/// </summary>
	private static cAddRewardBridge s_inst = new cAddRewardBridge();
	private static ArrayList s_rewards = null;
	private static ArrayList s_itemBonus = null;
	public cAddRewardBridge() {
	}
	private static bool s_done = false;
	public static bool done {
		get { return cAddRewardBridge.s_done; }
	}
	/// <summary>
	/// Sends the roulette's prize (its drawn pocket, a treasure there in its place) and its
	/// treasures for the mission in gv.
	/// </summary>
	public static void send(cRouletteData roulette) {
		cAddRewardBridge.s_done = false;
		ArrayList itemBonus = new ArrayList();
		for (int i = 0; i < roulette.Treasures.Length; i++) {
			itemBonus.Add(cAddRewardBridge.item(roulette.Treasures[i], roulette.TreasureIndexes[i]));
		}
		AddRewardRequest.send(new AddRewardListener(cAddRewardBridge.s_inst), gv.Instance.MissionData.Id,
			new ArrayList { cAddRewardBridge.item(roulette.NormalItems[roulette.LotteryIndex], roulette.LotteryIndex) }, itemBonus);
	}
	private static AddRewardRequest.Item item(cRewardItem reward, int pocket) {
		AddRewardRequest.Item item = new AddRewardRequest.Item();
		item.ItemId = reward.ID;
		item.ItemCount = reward.Number;
		item.Pocket = pocket;
		return item;
	}
	public void onAddReward(AddRewardResponse res) {
		Debug.Log("onAddReward");
		this.testLog(res.reward);
		// Both lists are stored before s_done is raised, so the flag never comes before the data.
		cAddRewardBridge.s_rewards = res.reward;
		cAddRewardBridge.s_itemBonus = res.itemBonus1;
		cAddRewardBridge.s_done = true;
	}
	/// <summary>
	/// Failure leaves s_done and the stored lists as they were.
	/// </summary>
	public void onAddRewardFailed(int errorCode) {
		Debug.Log("onAddRewardFailed");
		CommonErrorHelper.execute(errorCode, new CommonErrorHelper.CompleteHandler(cAddRewardBridge.onErrorComplete));
	}
	private static void onErrorComplete(CommonErrorHelper.Type type) {
		// Only a BLANK result restarts. Every other type cancels.
		if (type == CommonErrorHelper.Type.BLANK) {
			cLobbyDataBridge.restart();
			return;
		}
		cLobbyDataBridge.cancel();
	}
}
