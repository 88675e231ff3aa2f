/*
 * Defines the dialogue scene data, a character list and per-phrase entries with speaker, face and
 * text, and the mbSkit controller that owns the window, scenery, character and attachment layers.
 * Start builds fresh data and starts loading the list. Each Update checks that the atlas manager
 * reports loading done and that both atlases exist, and only then honours a DebugStart request by
 * publishing the data in the static SkitData the layers read. OnGUI draws a debug panel and a
 * selection list while debug mode is on.
 */
using UnityEngine;
using Rebirth1.Common;
using Rebirth1.GM;
using Rebirth1.Sys;

namespace Rebirth1.Skit {
	// ===============================
	// ■データ生成
	[System.Serializable]
	public class cSkitData {
		public eSupporter[]		characters;		// 使用キャラクター
		/// <summary>
		/// One entry per phrase; its length sets the scenery move time.
		/// </summary>
		public cPhraseData[]	single_datas;	// １フレーズ毎に決まる設定

		public cSkitData(int id) {

		}

		public void loadCharacter() {

		}
	}

	public class cSkitUtility {
	}

	[System.Serializable]
	public class cPhraseData {
		public eSupporter character_id;
		public int face;
		public string phrase;

		public cPhraseData() {

		}

		public cPhraseData(eSupporter _ci, int _f, string _str) {
			character_id = _ci;
			face = _f;
			phrase = _str;
		}
	}


	// ===============================
	// ■データ利用
	public partial class mbSkit : MonoBehaviour {
		public bool					DebugStart;

		// レイヤー
		private mbChatWindow		m_Window;
		private mbChatScenery		m_Scenery;
		private mbChatCharacter		m_Charcter;
		private mbChatAttachment	m_Attachment;

		// スキットデータ
		private cSkitData			m_SkitData;				// スキットに必要な情報

		public mbAtlas				m_SkitAtlas;
		public mbAtlas				m_BackAtlas;
		public mbAudioStore			m_AudioStore;
		private cAtlasManager		m_SkitAtlasManager;

		/// <summary>
		/// Shared with the layers: mbChatCharacter and mbChatScenery read characters and phrases
		/// from here, so it must be set before they create or open.
		/// </summary>
		public static cSkitData		SkitData;
		public static string		NextScene;

		private bool				m_Debug;
		private int[]				m_SkitList;
		private string[]			m_DebugViewList;
		private int					m_DebugSelect;
		private float				m_DebugListScroll;

		// Use this for initialization
		void Start () {

			// スキットデータ設定
			m_SkitData = new cSkitData(0);

			StartCoroutine(LoadListCoroutine());
		}
		
		// Update is called once per frame
		void Update () {

			// スキットのロード
			bool load_done = 
				(m_SkitAtlasManager != null) &&
				m_SkitAtlasManager.Update() &&
				(m_BackAtlas != null) &&
				(m_SkitAtlas != null);

			// Because of the short-circuit &&, the manager's Update runs only when the manager
			// exists. A pending DebugStart waits until every loading check passes and is cleared
			// before use, so it fires once.
			if (DebugStart && load_done) {
				DebugStart = false;
				SkitData = m_SkitData;
				setupTestData();
			}
		}

		void OnGUI() {
			if (!m_Debug) {
				return;
			}
			const float navi_x = 32f;
			const float navi_y = 450f;
			const float navi_wid = 160f;
			const float navi_hei = 48f;
			const float list_x = 32f;
			const float list_y = 32f;
			const float list_wid = 192f;
			const float list_hei = 384f;
			const float item_height = 24f;

			GUI.Box(new Rect(navi_x, navi_y, navi_wid, navi_hei), "SKIT");
			if (GUI.Button(new Rect(navi_x + 8f, navi_y + 20f, navi_wid / 2f - 16f, navi_hei - 28f), "SKIT START")) {
				// SKIT START requests a start only while no data is published; SKIT TEST requests
				// one every time.
				if (SkitData == null) {
					DebugStart = true;
				}
			}
			if (GUI.Button(new Rect(navi_x + 8f + navi_wid / 2f, navi_y + 20f, navi_wid / 2f - 16f, navi_hei - 28f), "SKIT TEST")) {
				DebugStart = true;
			}

			GUI.Box(new Rect(list_x, list_y, list_wid, list_hei), "LIST");
			float itemMax = list_hei - 24f;
			float listMax = item_height * m_DebugViewList.Length;
			// Example: with 10 entries, listMax is 240 against 360 of room, so listCache is 120
			// and the scrollbar range runs from -120 to 264.
			float listCache = (listMax < itemMax) ? (itemMax - listMax) : 0f;
			const float posCache = 24f;
			m_DebugListScroll = GUI.VerticalScrollbar(new Rect(list_x + list_wid - 20f, list_y + 8f, 16f, itemMax),
				m_DebugListScroll, 32f, 0f - listCache, listMax + posCache);
			for (int i = 0; i < m_DebugViewList.Length; ++i) {
				// Each toggle shows as checked only for m_DebugSelect, and clicking one makes it
				// the selection, so the list behaves like radio buttons.
				if (GUI.Toggle(new Rect(list_x + 8f, posCache + list_y + 4f + (i * item_height) + m_DebugListScroll, list_wid - 32f, item_height), m_DebugSelect == i, m_DebugViewList[i])) {
					m_DebugSelect = i;
				}
			}
		}

		// ===============================

		public static void setupTestData() {
			cResource.listenerName = "testSkit";
		}
	}
}
