/*
 * Drives the skip button's visibility and scale from the open-close timer.
 */
using UnityEngine;

namespace Rebirth1.Skit {
	public partial class mbChatAttachment : MonoBehaviour {
		// m_Time (0..OPEN_CLOSE_TIME) に合わせてスキップボタンの出入りを表す.
		private void applyAnimation() {
			if (m_SkipButton == null) {
				return;
			}
			float rate = m_Time / OPEN_CLOSE_TIME;
			// At half time the scale is 0.5. Once rate reaches 1, the button is hidden.
			m_SkipButton.SetActive(rate < 1.0f);
			m_SkipButton.transform.localScale = new Vector3(1.0f - rate, 1.0f - rate, 1.0f);
		}
	}
}
