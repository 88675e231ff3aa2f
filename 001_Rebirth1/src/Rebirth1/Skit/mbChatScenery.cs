/*
 * Scenery layer of the dialogue scene: createScenery places a copy of the background atlas and
 * sets up its handler, scale, position and alpha-blend material, while open and close set a timer
 * that Update follows.
 */
using UnityEngine;
using Rebirth1.Common;
using Rebirth1.Sys;

namespace Rebirth1.Skit
{
	public class mbChatScenery : MonoBehaviour
	{
		private const float SINGLE_MOVE_TIME = 0.125f;
		/// <summary>
		/// MARGIN_TIME is 0.6 of one step, which is 0.075 s.
		/// </summary>
		private const float MARGIN_TIME = SINGLE_MOVE_TIME * 0.6f;
		private const float SCALE_Y = 0.85f;

		// コンポーネント値
		private GameObject m_Back;
		private GameObject[] m_Plates;

		// Animation用
		private float m_Time;
		private int m_MoveDirection;			// -1 上へ、 1 下へ
		private float m_SingleWidth;
		private float m_EndTime;

		// Use this for initialization
		void Start ()
		{

		}
		
		// Update is called once per frame
		void Update () {
			switch (m_MoveDirection) {
			case 0:
				break;

			// Direction 1 counts m_Time down and destroys the object once it drops below zero.
			case 1:
				m_Time -= Time.deltaTime;
				if (m_Time < 0.0f) {
					m_Time = 0.0f;
					m_MoveDirection = 0;
					Destroy(gameObject);
				}
				break;

			default:
				m_Time += Time.deltaTime;
				// Any other non-zero direction counts up, and only -1 stops at m_EndTime.
				if ((m_Time >= m_EndTime) && (m_MoveDirection == -1)) {
					m_Time = m_EndTime;
					m_MoveDirection = 0;
				}
				break;
			}
		}

		private void createScenery(mbSkit main) {
			mbAtlas atlas = main.m_BackAtlas;
			if (atlas != null) {
				// 背景用窓をセット
				GameObject g = mbMain.InstantiateAndAdd(atlas.gameObject, this.gameObject, new Vector3(0.0f, 0.0f, 100.0f));

				GameHandler gh = g.AddComponent<GameHandler>();
				gh.id = 0;
				gh.parent_object = this;
				g.transform.localScale = new Vector3(32.0f, 4.0f, 1.0f);		// マジックナンバー
				g.transform.localPosition = new Vector3(0, 0-140.0f, 100.0f);	// マジックナンバー
				// The material is requested from MaterialCache for this shader and owner; it gets
				// the atlas alpha texture, and its second colour is forced to opaque white.
				Shader shader = Shader.Find("Rebirth1/mbMain/Alpha/Blend");
				Material mat = MaterialCache.instance.RequestMaterial(shader, this);
				g.GetComponent<Renderer>().material = mat;
				mat.SetTexture("_AlphaTex", atlas.m_Tex_a);
				mat.SetColor("_Color2", new Color(1f,1f,1f,1f)); // バックカラーを強制変更
			}
		}

		// ===============================

		public void open() {
			m_MoveDirection = -1;
			m_Time = 0.0f;
			// The move lasts one 0.125 s step per phrase, so 8 phrases give 1.0 s; SkitData must
			// be set before open is called.
			m_EndTime = SINGLE_MOVE_TIME * (float)mbSkit.SkitData.single_datas.Length;
		}

		public void close() {
			m_MoveDirection = 1;
			m_Time = SINGLE_MOVE_TIME;
		}
	}
}
