/*
 * Attachment layer of the dialogue scene: any mouse press marks it as skipped, and open or close
 * sets a direction that Update follows by moving m_Time and calling applyAnimation each frame.
 */
using UnityEngine;
using Rebirth1.Common;
using BitmapFont;
using Rebirth1.GM;
using Rebirth1.Sys;

namespace Rebirth1.Skit {
	public partial class mbChatAttachment : MonoBehaviour {
		private const float OPEN_CLOSE_TIME = 0.5f;

		// スキップ処理
		private GameObject m_SkipButton;
		private bool m_Skipped;

		// Animation用
		private float m_Time;
		private int m_MoveDirection;			// -1 上へ、 1 下へ

		// Use this for initialization
		void Start () {

		}
		
		// Update is called once per frame
		void Update () {
			// スキップ処理
			if (Input.GetMouseButtonDown(0)) {
				m_Skipped = true;
			}

			switch (m_MoveDirection) {
			// Counts up to 0.5 s, clamps, stops and destroys this object; Unity defers Destroy to
			// the end of the frame, so the last applyAnimation still runs.
			case -1:
				if (m_Time < OPEN_CLOSE_TIME) {
					m_Time += Time.deltaTime;
					if (m_Time >= OPEN_CLOSE_TIME) {
						m_Time = OPEN_CLOSE_TIME;
						m_MoveDirection = 0;
						Destroy(gameObject);
					}
					applyAnimation();
				}
				break;

			case 0:
				break;

			// Counts down to zero and stops there, keeping the object.
			case 1:
				if (m_Time > 0) {
					m_Time -= Time.deltaTime;
					if (m_Time <= 0) {
						m_Time = 0;
						m_MoveDirection = 0;
					}
					applyAnimation();
				}
				break;
			}
		}

		private void createAttachment(mbSkit main) {
		}

		// ===============================

		public void open() {
			m_MoveDirection = -1;
		}

		public void close() {
			m_MoveDirection = 1;
		}
	}
}
