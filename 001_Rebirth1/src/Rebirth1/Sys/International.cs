/*
 * Singleton that tracks the display language saved in PlayerPrefs. update reloads the localisation
 * whenever the stored value differs from the last one it saw.
 */
using UnityEngine;

namespace Rebirth1.Sys
{
	// 表示言語. 言語設定が変わったらローカライズを読み直す.
	public class International
	{
		private const string LANGUAGE_KEY = "LocalizationLanguage";

		private static International s_inst = null;

		private string m_language = null;

		public static International inst() {
			if (s_inst == null) {
				s_inst = new International();
			}
			return s_inst;
		}

		// 毎フレーム起動
		public void update() {
			// Japanese is used when no preference is saved.
			string language = PlayerPrefs.GetString(LANGUAGE_KEY, GameConfig.Localization_Japanese_String);
			// m_language starts null, so the first call always runs Setup.
			if (language != m_language) {
				m_language = language;
				cLocalization.Setup();
			}
		}
	}
}
