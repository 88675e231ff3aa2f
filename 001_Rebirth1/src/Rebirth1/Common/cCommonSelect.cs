/*
 * cCommonSelect keeps one GameObject per menu string, a width and an Action<int> tap callback. The
 * strings and an optional eFont come in through the constructor. The entries can be laid out
 * horizontally or vertically around a center point with a given spacing.
 */
using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Common
{
	// 共通選択メニュー.
	public class cCommonSelect
	{
		#region メンバー変数
		GameObject[]		m_objs;
		int					m_width;
		System.Action<int>	m_onTap;		// タップコールバック.
		#endregion

		#region コンストラクタ
		public cCommonSelect(string[] menu, int width, System.Action<int> onTap)
		{}

		public cCommonSelect(eFont font, string[] menu, int width, System.Action<int> onTap)
		{}
		#endregion

		#region メソッド
		public	void	destroy()
		{}

		public	void	setVisible(bool f)
		{}

		public	void	arrangeHorizontal(eLayout layout, Vector3 center, int space)	// 横に並べる.
		{}

		public	void	arrangeVertical(eLayout layout, Vector3 center, int space)		// 縦に並べる.
		{}

		void	callback(GameObject obj)
		{}
		#endregion
	}
}
