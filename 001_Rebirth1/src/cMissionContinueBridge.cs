using System;
using Rebirth1.Duel;
using Rebirth1.GM;
using Rebirth1.Map;
using Rebirth1.Network;
using UnityEngine;

public class cMissionContinueBridge : ContinueMissionListener.IEventListener {
	/// <summary>
	/// Created when the type is initialized.
	/// </summary>
	private static cMissionContinueBridge s_inst = new cMissionContinueBridge();
	private static bool s_done = false;
	public static bool done {
		get { return cMissionContinueBridge.s_done; }
	}
	/// <summary>
	/// Pays the gems to go on with the mission.
	/// </summary>
	public static void send() {
		cMissionContinueBridge.s_done = false;
		ContinueMissionRequest.send(new ContinueMissionListener(cMissionContinueBridge.s_inst));
	}
	public void onContinueMission() {
		Debug.Log("onContinueMission");
		// Set only on success. The failure path goes to the lobby bridge instead.
		cMissionContinueBridge.s_done = true;
	}
	public void onContinueMissionFailed(int errorCode) {
		Debug.Log("onContinueMissionFailed");
		CommonErrorHelper.execute(errorCode, new CommonErrorHelper.CompleteHandler(cMissionContinueBridge.onErrorComplete));
	}
	private static void onErrorComplete(CommonErrorHelper.Type type) {
		// BLANK restarts the lobby flow. Every other error type cancels it.
		if (type == CommonErrorHelper.Type.BLANK) {
			cLobbyDataBridge.restart();
			return;
		}
		cLobbyDataBridge.cancel();
	}
}
