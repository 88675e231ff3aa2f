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
	private static List<Gift> s_rewardList;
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
	/// The roulette of the result: its pockets, stopped on the drawn one.
	/// </summary>
	public static cRouletteData rouletteData {
		get {
			cRouletteData data = new cRouletteData();
			List<EndMissionResponse.RoulettePocket> pockets = cMissionEndBridge.s_endMissionRes.RoulettePockets;
			data.NormalItems = new cRewardItem[pockets.Count];
			for (int i = 0; i < pockets.Count; i++) {
				data.NormalItems[i] = new cRewardItem();
				data.NormalItems[i].setParam(GameEnum.Item.material, int.Parse(pockets[i].ItemId), pockets[i].Rarity, (int)pockets[i].Count);
			}
			data.LotteryIndex = (int)cMissionEndBridge.s_endMissionRes.HitPocket;
			return data;
		}
	}
	/// <summary>
	/// Sends the stage's result for the mission in gv, item counts all 0.
	/// </summary>
	public static void send(EndMissionRequest.MissionResultBase result) {
		cMissionEndBridge.s_done = false;
		cMissionEndBridge.s_endMissionRes = null;
		Rebirth1.Model.Mission mission = gv.Instance.MissionData;
		EndMissionRequest.send(new EndMissionListener(cMissionEndBridge.s_inst), mission.Id, new long[ITEM_NUM], result, mission.EventMissionId == Rebirth1.Model.Mission.Not_Event_Mission_Id ? null : mission.EventMissionId);
	}
	public void onEndMission(EndMissionResponse res) {
		cMissionEndBridge.s_endMissionRes = res;
		// The reward list is kept separately as well as inside the whole response.
		cMissionEndBridge.s_rewardList = res.RewardList;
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
