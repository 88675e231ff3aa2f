/*
 * Writes each received reward to the Unity log, one line per entry; a null list logs nothing.
 */
using System.Collections;
using Rebirth1.Network;
using UnityEngine;

public partial class cAddRewardBridge : AddRewardListener.IEventListener {
	// 受け取った報酬をログに出す
	private void testLog(ArrayList rewards) {
		if (rewards == null) return;
		foreach (object reward in rewards) {
			Debug.Log("AddReward: " + reward);
		}
	}
}
