using System;
using System.Collections.Generic;
using Rebirth1.GM;
using Rebirth1.Model;
using Rebirth1.Network;
using UnityEngine;

/// <summary>
/// Stores the end-mission result for later pickup.
/// </summary>
public class cMissionEndBridge : EndMissionListener.IEventListener {
	private const int ITEM_NUM = 10;
	private static cMissionEndBridge s_inst = new cMissionEndBridge();
	private static EndMissionResponse s_endMissionRes;
	private static List<Reward> s_rewardList;
	/// <summary>
	/// Also set on failure, so true means only that the request has finished, not that it
	/// succeeded.
	/// </summary>
	private static bool s_done = false;
	public static bool done {
		get { return cMissionEndBridge.s_done; }
	}
	/// <summary>
	/// True when the finished request came back with a result.
	/// </summary>
	public static bool cleared {
		get { return cMissionEndBridge.s_endMissionRes != null; }
	}
	/// <summary>
	/// The finished request's result, null until it comes back.
	/// </summary>
	public static EndMissionResponse result {
		get { return cMissionEndBridge.s_endMissionRes; }
	}
	/// <summary>
	/// The roulette of the result: its pockets with the treasures (the item bonus) in theirs,
	/// stopped on the drawn one.
	/// </summary>
	public static cRouletteData rouletteData {
		get {
			cRouletteData data = new cRouletteData();
			data.NormalItems = rewardItems(cMissionEndBridge.s_endMissionRes.RoulettePockets);
			data.Treasures = rewardItems(cMissionEndBridge.s_endMissionRes.ItemBonus);
			data.TreasureIndexes = new int[data.Treasures.Length];
			for (int i = 0; i < data.Treasures.Length; i++) {
				data.TreasureIndexes[i] = (int)cMissionEndBridge.s_endMissionRes.ItemBonus[i].Pocket;
			}
			data.LotteryIndex = (int)cMissionEndBridge.s_endMissionRes.HitPocket;
			return data;
		}
	}
	private static cRewardItem[] rewardItems(List<EndMissionResponse.RoulettePocket> pockets) {
		cRewardItem[] items = new cRewardItem[pockets.Count];
		for (int i = 0; i < pockets.Count; i++) {
			items[i] = new cRewardItem();
			items[i].setParam(pockets[i].Type, int.Parse(pockets[i].ItemId), pockets[i].Rarity, (int)pockets[i].Count);
		}
		return items;
	}
	/// <summary>
	/// Sends the stage's result for the mission in gv with the items got, one count a roulette
	/// pocket.
	/// </summary>
	public static void send(EndMissionRequest.MissionResultBase result, long[] getItemCount) {
		cMissionEndBridge.s_done = false;
		cMissionEndBridge.s_endMissionRes = null;
		Rebirth1.Model.Mission mission = gv.Instance.MissionData;
		EndMissionRequest.send(new EndMissionListener(cMissionEndBridge.s_inst), mission.Id, getItemCount, result, mission.EventMissionId == Rebirth1.Model.Mission.Not_Event_Mission_Id ? null : mission.EventMissionId);
	}
	public void onEndMission(EndMissionResponse res) {
		cMissionEndBridge.s_endMissionRes = res;
		// The reward list is kept separately as well as inside the whole response.
		cMissionEndBridge.s_rewardList = res.reward;
		cMissionEndBridge.s_done = true;
	}
	public void onEndMissionFailed(int errorCode) {
		Debug.Log("onEndMissionFailed");
		// Added before the error helper runs, so the MESSAGE branch can find the box under this
		// same key. The two strings must match.
		cMessageBoxManager.add("EndMissionListener.onError", new MessageBox.ClickEventHandler(cMissionEndBridge.onErrorSelected));
		CommonErrorHelper.execute(errorCode, new CommonErrorHelper.CompleteHandler(cMissionEndBridge.onErrorComplete));
	}
	private static void onErrorSelected(MessageBox.Selected selected) {
		cMissionEndBridge.s_done = true;
	}
	private static void onErrorComplete(CommonErrorHelper.Type type) {
		// For MESSAGE, s_done is raised only once the player picks an option in the box. Other
		// types raise it at once.
		if (type == CommonErrorHelper.Type.MESSAGE) {
			MessageBox component = cMessageBoxManager.instance.getBox("EndMissionListener.onError").gameObject.GetComponent<MessageBox>();
			component.Handler += new MessageBox.ClickEventHandler(cMissionEndBridge.onErrorSelected);
			return;
		}
		cMissionEndBridge.s_done = true;
	}
}
