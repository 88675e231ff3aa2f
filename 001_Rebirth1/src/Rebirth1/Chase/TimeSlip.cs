/*
 * Frame time with the time scale removed, and zero while paused.
 */
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// スロウ・ハーストに影響されない経過時間 (表示用)
	/// </summary>
	public static class TimeSlip
	{
		public static float deltaTime
		{
			// Scale 0.5 and delta 0.01 give 0.02.
			get { return Time.timeScale > 0f ? Time.deltaTime / Time.timeScale : 0f; }
		}
	}
}
