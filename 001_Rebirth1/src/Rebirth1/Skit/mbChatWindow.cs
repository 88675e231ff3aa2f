/*
 * Text window layer of the dialogue scene. initialize finds the window child and gives its back
 * plate an alpha-blend material. It also moves the text, tap icon and name plate renderers to the
 * SkitText sorting layer and hands the text meshes and tap icon renderer to the first child
 * portrait. open and close set a direction that Update follows, sliding the window by one height
 * over 0.125 s. The text generators are enabled only when opening completes, and closing ends by
 * deactivating the object.
 */
using UnityEngine;
using Rebirth1.Common;
using Rebirth1.GM;
using Rebirth1.Sys;

namespace Rebirth1.Skit
{
	public class mbChatWindow : MonoBehaviour
	{
		public const float WINDOW_HEIGHT = 64.0f;
		public const float WINDOW_WIDTH = 816.0f;
		private const float OPEN_CLOSE_TIME = 0.125f;

		// コンポーネントに値を保持しておく
		private mbSkit m_Main;
		private GameObject m_Window;
		private GameObject m_Text;
		private cTextObj m_TextGen;
		private GameObject m_TapIcon;
		private GameObject m_TapText;
		private GameObject m_NamePlate;
		private GameObject m_NameText;
		private cTextObj m_NameTextGen;

		private eSupporter m_CurrentCharacterID;

		// Animation用
		private float m_OpenCloseTime;
		private int m_OpenCloseDirection;			// -1 上へ、 1 下へ

		private void initialize() {
			// --------------------------------
			// Window の代わりになるものの位置
			m_Window = transform.GetChild(0).gameObject;
			// バックの板
			Shader shader = Shader.Find("Rebirth1/mbMain/Alpha/Blend");
			// The back plate is the window's first child, and both its alpha and overlay textures
			// are set to the default opaque texture.
			GameObject bg = m_Window.transform.GetChild(0).gameObject;
			bg.GetComponent<Renderer>().material = MaterialCache.instance.RequestMaterial(shader, this);
			Material mat = bg.GetComponent<Renderer>().material;
			mat.SetTexture("_AlphaTex", cDefaultTexture.opaque);
			mat.SetTexture("_Overlay", cDefaultTexture.opaque);


			// キャラクター立ち絵
			var comp = this.GetComponentsInChildren<cPortrait>(true);
			// The search includes inactive children. The first portrait found receives the text,
			// tap icon and name references below, so at least one portrait must exist.
			for (int i = 0; i < comp.Length; ++i) {
				switch (comp[i].character) {
				case eSupporter.Farah:
					GameObject.Find("unit_farah").GetComponent<cPortrait>();
					break;
				case eSupporter.Lagos:
					GameObject.Find("unit_lagos").GetComponent<cPortrait>();
					break;
				case eSupporter.Nenene:
					GameObject.Find("unit_nenene").GetComponent<cPortrait>();
					break;
				case eSupporter.Divide:
					GameObject.Find("unit_divide").GetComponent<cPortrait>();
					break;
				case eSupporter.Leilla:
					GameObject.Find("unit_leilla").GetComponent<cPortrait>();
					break;
				case eSupporter.Algeth:
					GameObject.Find("unit_algeth").GetComponent<cPortrait>();
					break;
				case eSupporter.Liputi:
					GameObject.Find("unit_liputi").GetComponent<cPortrait>();
					break;
				case eSupporter.Ascas:
					GameObject.Find("unit_ascas").GetComponent<cPortrait>();
					break;
				}
			}

			// テキスト
			Renderer children;
			m_Text = m_Window.transform.Find("MessageText").gameObject;
			children = m_Text.GetComponent<Renderer>();
			children.sortingLayerName = "SkitText";
			comp[0].message = m_Text.GetComponent<TextMesh>();

			// 押下アイコン
			m_TapIcon = m_Window.transform.Find("TapIcon").gameObject;
			children = m_TapIcon.GetComponent<Renderer>();
			children.sortingLayerName = "SkitText";
			comp[0].Nexticon = m_TapIcon.GetComponentsInChildren<Renderer>()[0];
			m_TapText = m_TapIcon.transform.Find("TapText").gameObject;
			children = m_TapText.GetComponent<Renderer>();
			children.sortingLayerName = "SkitText";

			// 名前バー
			m_NamePlate = m_Window.transform.Find("NamePlate").gameObject;
			var children_list = m_NamePlate.GetComponentsInChildren<Renderer>();
			for (int i = 0; i < children_list.Length; ++i) {
				children_list[i].sortingLayerName = "SkitText";
			}
			m_NameText = m_NamePlate.transform.Find("NameText").gameObject;
			children = m_NameText.GetComponent<Renderer>();
			comp[0].nameString = m_NameText.GetComponent<TextMesh>();
		}

		void Update ()
		{
			// The window is centred horizontally, and its position is recomputed only while a move
			// runs. Its y is 194 - FULL_APP_HEIGHT at time 0 and 130 - FULL_APP_HEIGHT at 0.125 s,
			// a shift of one WINDOW_HEIGHT.
			if (m_OpenCloseDirection != 0) {
				float move = Time.deltaTime;
				if (m_OpenCloseDirection == -1) {
					m_OpenCloseTime += move;
					// m_TextGen and m_NameTextGen are first assigned here, so setText and close
					// need one finished opening before they are called.
					if (m_OpenCloseTime >= OPEN_CLOSE_TIME) {
						m_OpenCloseTime = OPEN_CLOSE_TIME;
						m_OpenCloseDirection = 0;
						m_TextGen = m_Text.GetComponent<cTextObj>();
						m_TextGen.enabled = true;			// ■テキストを描画させ始めるトリガー
						m_NameTextGen = m_NameText.GetComponent<cTextObj>();
						m_NameTextGen.enabled = true;
					}
				} else {
					m_OpenCloseTime -= move;
					if (m_OpenCloseTime < 0.0f) {
						m_OpenCloseTime = 0.0f;
						m_OpenCloseDirection = 0;
						// Closing ends by deactivating the whole layer, which also stops its
						// Update.
						this.gameObject.SetActive(false);
					}
				}

				// --------------------------------
				m_Window.transform.localPosition = new Vector3(
					cUI_Main.FULL_APP_WIDTH * 0.5f - WINDOW_WIDTH * 0.5f,
					(cUI_Main.FULL_APP_HEIGHT - WINDOW_HEIGHT - WINDOW_HEIGHT * ((OPEN_CLOSE_TIME * 2.0f) - m_OpenCloseTime) / OPEN_CLOSE_TIME -2.0f) * -1.0f,
					100.0f);
			}
		}

		// ===============================

		public void setText(string text) {
			m_TextGen.text = text;
		}

		public void setCharacter(eSupporter id) {
			// Sets the character id on the cPortrait of the scene object named line_window, and
			// does nothing if that object is absent.
			GameObject window = GameObject.Find("line_window");
			if (window != null) {
				cPortrait p = window.GetComponent<cPortrait>();
				p.CharacterId = id;
			}
		}

		// ===============================

		public void open() {
			m_OpenCloseDirection = -1;
			m_OpenCloseTime = 0.0f;
		}

		public void close() {
			m_OpenCloseDirection = 1;
			m_OpenCloseTime = OPEN_CLOSE_TIME;
			// Text generation stops at the start of closing, before the window moves.
			m_TextGen.enabled = false;
			m_NameTextGen.enabled = false;
		}
	}
}
