using UnityEngine;

namespace Rebirth1.Sys
{
/**
 * @file .cs
 * @brief 縦画面用のレイアウト基底クラス
 * @date 2013/01/01
  */

public class cPortraitLayout
{
	#region Layout Related Information
		private int m_LayoutWidth;
		private int m_LayoutHeight;
		private float m_LayoutAspect;
		/// <summary>
		/// レイアウトからGUI座標へのスケール
		/// </summary>
		private float m_LayoutToGUIScale;
		private float m_AvailWidth;
		private float m_AvailHeight;
	#endregion

	#region Out of L, C, R
	private Matrix4x4 m_TopMatrix = Matrix4x4.identity;
	private Matrix4x4 m_BottomMatrix = Matrix4x4.identity;
	private Matrix4x4 m_MiddleMatrix = Matrix4x4.identity;

	private Matrix4x4 m_3DTopMatrix = Matrix4x4.identity;
	private Matrix4x4 m_3DBottomMatrix = Matrix4x4.identity;
	private Matrix4x4 m_3DMiddleMatrix = Matrix4x4.identity;
	#endregion

	public cPortraitLayout(int width, int height)
	{
		m_LayoutWidth = width;
		m_LayoutHeight = height;
		// The float casts avoid integer division. For example, 640 / 853 gives 0.7503 rather than
		// 0.
		m_LayoutAspect = (float)width / (float)height;
	}
	// 毎フレーム起動
	public virtual void Update()
	{

		// The layout is recalculated on every frame.
		calcGUILayout();
	}

	#region Utility
	private void calcGUILayout() {

	}
	#endregion
}
}
