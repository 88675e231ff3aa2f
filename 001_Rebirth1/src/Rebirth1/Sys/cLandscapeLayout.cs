using UnityEngine;

namespace Rebirth1.Sys
{
/**
 * @file .cs
 * @brief 横画面用のレイアウト基底クラス
 * @date 2013/01/01
  */

public class cLandscapeLayout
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
	private Matrix4x4 m_LeftMatrix = Matrix4x4.identity;
	private Matrix4x4 m_RightMatrix = Matrix4x4.identity;
	private Matrix4x4 m_CenterMatrix = Matrix4x4.identity;

	private Matrix4x4 m_3DLeftMatrix = Matrix4x4.identity;
	private Matrix4x4 m_3DRightMatrix = Matrix4x4.identity;
	private Matrix4x4 m_3DCenterMatrix = Matrix4x4.identity;
	#endregion

	public cLandscapeLayout(int width, int height)
	{
		m_LayoutWidth = width;
		m_LayoutHeight = height;
		// The float casts avoid integer division. For example, 853 / 640 gives 1.3328 rather than
		// 1.
		m_LayoutAspect = (float)width / (float)height;
	}
	// 毎フレーム起動
	public virtual void Update()
	{

		calcGUILayout();
	}

	#region Utility
	private void calcGUILayout() {

	}
	#endregion
}
}
