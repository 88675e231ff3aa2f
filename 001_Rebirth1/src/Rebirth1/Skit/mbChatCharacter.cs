/*
 * Character layer of the dialogue scene. createCharacter makes one cSkitCharacterSingle for each
 * character in the shared skit data, each wrapping a copy of the skit atlas object, and starts its
 * exit move. changeCharacter makes the entry whose index matches the requested character current
 * and starts its entry slide. While the layer's direction is non-zero, Update advances only the
 * current character.
 */
using UnityEngine;
using Rebirth1.Common;
using BitmapFont;
using Rebirth1.GM;
using Rebirth1.Sys;

namespace Rebirth1.Skit
{
	// キャラクターのアニメーション・表情変更
	public partial class mbChatCharacter : MonoBehaviour
	{
		private const float OPEN_CLOSE_TIME = 0.5f;
		private const float RIGHT_X = 1153.0f;
		private const float GOAL_X = 400.0f;
		private const float GOAL_Y = 640.0f;

		// コンポーネント値
		private mbSkit m_Main;
		private GameObject[] m_Sprites = null;
		private GameObject m_CurrentSprite;
		private GameObject m_HidingSprite;
		private cSkitCharacterSingle[] m_Characters;
		private cSkitCharacterSingle m_CurrentCharacter;

		// Animation用
		private float m_Time;
		private int m_MoveDirection;			// -1 上へ、 1 下へ
		private eSupporter m_CurrentCharacterID;

		/// <summary>
		/// Moves one character object along two timed paths while keeping its starting offset from
		/// the goal point.
		/// </summary>
		private class cSkitCharacterSingle {
			private GameObject m_Parent;
			private GameObject m_Target;

			private float m_Value;
			private float m_Time;
			private float m_EndTime;
			private int m_MoveDirection;			// -1 上へ、 1 下へ

			private float m_Xmargin;
			private float m_Ymargin;

			/// <summary>
			/// The margins store the start offset from GOAL_X and GOAL_Y, so a target at (420, 650)
			/// gets margins of 20 and 10 that every later position keeps.
			/// </summary>
			public cSkitCharacterSingle(GameObject target) {
				m_Target = target;
				m_Value = 0.0f;
				m_Time = 0.0f;
				m_EndTime = 0.0f;

				// GOAL_X とのオフセットを取って補正を行うため
				m_Xmargin = m_Target.transform.localPosition.x - GOAL_X;
				m_Ymargin = m_Target.transform.localPosition.y - GOAL_Y;
			}

			public void update() {
				switch (m_MoveDirection) {
				case -1:	// 右へと下がって退场
					if (m_Time < m_EndTime) {
						// Progress is taken before m_Time grows and is passed through Sin; at
						// progress v the target sits at x = GOAL_X + margin + 753 v and y = GOAL_Y
						// + margin - 1153 v.
						m_Value = Mathf.Lerp(0.0f, 1.0f, m_Time / m_EndTime);
						m_Time += Time.deltaTime;

						m_Value = Sin(m_Value);
						m_Target.transform.localPosition = new Vector3(
							GOAL_X + m_Xmargin + (m_Value * (RIGHT_X - GOAL_X)), GOAL_Y + m_Ymargin - (m_Value * RIGHT_X), m_Target.transform.localPosition.z);
					} else {
						// When time runs out, the target jumps to GOAL_X + margin + 1, with y at
						// GOAL_Y and no margin, then switches to direction 1 with its time reset,
						// so an exit always chains into an entry.
						m_Target.transform.localPosition = new Vector3(
							GOAL_X + m_Xmargin + 1.0f, GOAL_Y, m_Target.transform.localPosition.z);
						m_Value = 0.0f;
						m_Time = 0.0f;
						m_MoveDirection = 1;
					}
					break;

				case 1:
					if (m_Time < m_EndTime) {
						m_Value = Mathf.Lerp(0.0f, 1.0f, m_Time / m_EndTime);
						m_Time += Time.deltaTime;

						m_Value = Sin(m_Value);
						// The entry slides x from RIGHT_X + margin toward GOAL_X + margin at a
						// fixed y and stops updating once m_Time reaches the 0.5 s end.
						m_Target.transform.localPosition = new Vector3(
							RIGHT_X - (m_Value * (RIGHT_X - GOAL_X)) + m_Xmargin, GOAL_Y + m_Ymargin, m_Target.transform.localPosition.z);
					}
					break;
				}
			}

			// 退场
			public void open() {
				m_MoveDirection = -1;
				m_Time = 0.0f;
				m_Value = 0.0f;
				m_EndTime = OPEN_CLOSE_TIME;
			}

			// 登場
			public void close() {
				m_MoveDirection = 1;
				m_Time = 0.0f;
				m_Value = 0.0f;
				m_EndTime = OPEN_CLOSE_TIME;
			}

			public void stop() {
			}
		}

		// Use this for initialization
		void Start ()
		{

		}
		
		// Update is called once per frame
		void Update () {
			switch (m_MoveDirection) {
			case 0:
				break;

			default:
				if (m_CurrentCharacter != null) {
					m_CurrentCharacter.update();
				}
				break;
			}
		}

		private void createCharacter(mbSkit main) {
			if (mbSkit.SkitData.characters == null) {
				return;
			}

			// m_Characters uses the same index as SkitData.characters, and changeCharacter relies
			// on that pairing; a null character list leaves m_Characters unset.
			m_Characters = new cSkitCharacterSingle[mbSkit.SkitData.characters.Length];
			for (int i = 0; i < mbSkit.SkitData.characters.Length; ++i) {
				m_Characters[i] = new cSkitCharacterSingle(mbMain.InstantiateAndAdd(
					main.m_SkitAtlas.gameObject, this.gameObject));
				m_Characters[i].open();
			}
			m_CurrentCharacter = null;
		}

		public void changeCharacter(eSupporter cid) {
			// Nothing happens while m_Sprites is null or when cid is already the current
			// character.
			if (m_Sprites == null) {
				return;
			}

			if (m_CurrentCharacterID == cid) {
				return;
			}

			// The matching entry becomes current and starts entering; every other entry gets stop.
			for (int i = 0; i < mbSkit.SkitData.characters.Length; ++i) {
				if (mbSkit.SkitData.characters[i] == cid) {
					m_CurrentCharacter = m_Characters[i];
					m_CurrentCharacter.close();
				} else {
					m_Characters[i].stop();
				}
			}

			m_CurrentCharacterID = cid;
		}

		// ===============================

		public void open() {
			// Direction -1 lets Update drive the current character; close sets the direction to 0,
			// which freezes that movement.
			m_MoveDirection = -1;
			m_Time = 0.0f;
		}

		public void close() {
			m_MoveDirection = 0;
			m_Time = OPEN_CLOSE_TIME;
		}
	}
}
