using UnityEngine;

namespace Rebirth1.Sys
{
	// @file cLayout.cs
	// @brief　レイアウトを管理するクラス
	// @date   2014/09/06
public partial class cLayout : cLandscapeLayout
{
	#region Layout Related Information

		/// <summary>
		/// The layout is 853 x 640 design units. SetScale and the default areas elsewhere depend on
		/// this size.
		/// </summary>
		public const int LAYOUT_WIDTH = 853;		// レイアウトの幅
		public const int LAYOUT_HEIGHT = 640;		// レイアウトの高さ
		/// <summary>
		/// This is 640 / 853, height over width. It is the inverse of the width-over-height
		/// m_LayoutAspect computed in the base class.
		/// </summary>
		public const float LAYOUT_ASPECT = 0.7502931f;		// レイアウトのアスペクト比

		static public Rect LAYOUT_ALL_RECT = new Rect(0,0,LAYOUT_WIDTH,LAYOUT_HEIGHT);


		private int m_ScreenWidth;
		private int m_ScreenHeight;

		/// <summary>
		/// レイアウトが機能するか
		/// </summary>
		private bool m_Avail;
	#endregion

	#region Window Area

		/// <summary>
		/// 画面のレイアウト
		/// </summary>
		private Rect m_screenRect;
	#endregion

		#region singleton
		private static cLayout s_inst;
		#endregion

	public static float screenWidth = 0 ;
	// 毎フレーム起動
	public override void Update()
	{
		// Localization is updated before any layout work in the frame.
		International.inst().update();

		checkAdditionalLayout();

		// Recomputes only when the screen size changes. In the editor it recomputes every frame,
		// so window resizes take effect at once.
		if(m_ScreenWidth != Screen.width || m_ScreenHeight != Screen.height
		   ||Application.isEditor
		) {
			m_ScreenWidth	= Screen.width ;
			m_ScreenHeight	= Screen.height ;

			m_screenRect   = cMeasureFrame.AdjustToScreen( new Rect( 0 , 0 , m_ScreenWidth , m_ScreenHeight ) );

			// The GUI camera is sized from the adjusted rect's height, not from Screen.height.
			SetupCameraGUI3D((int)m_screenRect.height);
		}
		// The base layout runs last, so it sees the screen rect updated above.
		base.Update();

	}

	private static void SetupCameraGUI3D(int ScreenHeight)
	{
	}

	public static void Setup() {
	// Any previous instance is replaced.
	s_inst = new cLayout();

	// This is integer arithmetic and the result is truncated. For example, 640 * 1920 / 1080 gives
	// 1137, not 1137.78. A zero Screen.height throws.
	cLayout.screenWidth = (LAYOUT_HEIGHT * Screen.width) / Screen.height;

		#region Initialize Camera GUI3D
		// camera generate
		cCameraGUI3D.Init(GameObject.FindGameObjectWithTag("MainCamera"), 0);

		#endregion
	}

	public static void Remove() {
		s_inst = null;
	}

	// Call before GUI elements.
	public static void GUILayoutCenter() {
	}

	public static void GUILayoutLeft() {
	}

	public static void GUILayoutRight() {
	}

	public static void GUILayout(eLayout layout) {
	}

	public static void SetTransform(Transform transform, eLayout layout, Rect r, float z) {
	}

	public static void SetTransformLT(Transform transform, eLayout layout, Rect r, float z) {
	}

	public static void SetPosition(Transform transform, eLayout layout, float x, float y, float z) {
	}

	public static void SetPositionCenter(Transform transform, eLayout layout, float z) {
	}

	public static void SetScale(Transform transform) {
		// Scales a unit-sized object up to layout units. A second call multiplies by 853 again.
		transform.localScale *= cLayout.LAYOUT_WIDTH;
	}
}
}
