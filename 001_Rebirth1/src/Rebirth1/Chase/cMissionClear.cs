/*
 * Shows the Mission Clear panel for two seconds and then destroys it, as a coroutine run on the
 * MonoBehaviour passed in.
 */
using System.Collections;
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// 【Mission Clear】の表示
	/// </summary>
	public class cMissionClear
	{
		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/MissionClearPanel/MissionClearPanel.prefab";

		public void startRaceView(cChaseRaceView view, MonoBehaviour mb)
		{
			// The coroutine belongs to mb, so it stops if mb is destroyed or its object is
			// deactivated.
			mb.StartCoroutine(Play());
		}

		private IEnumerator Play()
		{
			GameObject obj = (GameObject)Object.Instantiate(Resources.Load(PREFAB_PATH));
			yield return new WaitForSeconds(2.0f);
			Object.Destroy(obj);
		}
	}
}
