/*
 * Mirrors its stored text onto the TextMesh on the same object, each time it is set and again on
 * enable.
 */
using UnityEngine;

namespace Rebirth1.Common
{
	// テキスト生成部品. 有効な間, 同じオブジェクトの TextMesh へ文字列を出す.
	public class cTextObj : MonoBehaviour
	{
		string	m_text = "";

		public string text {
			get { return m_text; }
			set { m_text = value; apply(); }
		}

		void OnEnable()
		{
			apply();
		}

		void apply()
		{
			// While disabled, the text is only stored and appears on the next enable.
			if (!enabled) return;
			TextMesh mesh = GetComponent<TextMesh>();
			if (mesh != null) mesh.text = m_text;
		}
	}
}
