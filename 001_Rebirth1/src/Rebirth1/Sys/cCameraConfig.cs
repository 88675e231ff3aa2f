using UnityEngine;

namespace Rebirth1.Sys
{
	/// <summary>
	/// カメラの深度：Inspecterのカメラにも値を設定してください。
	/// </summary>
	public class eCameraDepth {
		/// <summary>
		/// Unity draws cameras with higher depth later, so FADE covers GUI3D and NOW_LOADING covers
		/// every other camera here.
		/// </summary>
		public const float DEFAULT							=   0f;
		public const float COMMON_BG						=  60f;
		public const float COMMON_MODEL2					=  70f;
		
		public const float GUI3D_DIVIDE_BACK				=  80f;
		public const float GUI3D							=  90f;
		public const float GUI3D_DIVIDE_FRONT				= 100f;

		public const float FADE								= 110f;
		public const float UI_COMMON						= 120f;
		public const float NOW_LOADING						= 130f;

		// 指定箇所のカメラで3Dモデル表示するとき
		public const float	COMMON_MODEL_BG					=  60f;
		/// <summary>
		/// Same values as COMMON_BG and COMMON_MODEL2, so these cameras share those layers' depth.
		/// </summary>
		public const float	COMMON_MODEL_CH					=  70f;

		// 指定箇所のカメラで武器モデル表示するとき
		public const float	WEAPON_MODEL					=  70f;
	}

	/// <summary>
	/// Z positions for 3D UI; more negative means nearer the camera at CameraZ, so it draws in
	/// front.
	/// </summary>
	public class eGUI3Dz
	{
		public const float	BACK							=    0f;		// 背景となるUIに使用
		public const float	DEFAULT							= -100f;
		public const float	FRONT							= -1000f;
		
		public const float	FADE_3D							=    0f;		// 3D画面フェードUIに使用（D3D表示時のみ）

		public const float	COMMON							= -200f;		// 共通UIに使用

		public const float	NOW_LOADING						= -100f;		// ローディングUIに使用

		public const float	CHASE_UI						= -100f;		// チェイスメインUIに使用
		public const float	LIMIT_BREAK_PANEL				= -100f;		// 制限解除パネルUIに使用
		public const float	SPEED_METER_PANEL				= -100f;		// スピードメータUIに使用
		public const float	MATERIA_SELECT_PANEL			= -100f;		// マテリアセレクトパネルUIに使用
		public const float	TREASURE_PANEL					= -100f;		// トレジャーパネルUIに使用
		public const float	BOSS_GAUGE_PANEL				= -200f;		// ボスゲージパネルUIに使用
		public const float	TARGET_MARK						= -100f;		// ロックオンマーカーUIに使用
		/// <summary>
		/// One unit nearer the camera than the -100 panels.
		/// </summary>
		public const float	ENEMY_DAMAGE					= -101f;		// 敵ダメージ表示UIに使用
		public const float	CHASE_COMBO						= -201f;		// コンボダメージ表示UIに使用
		public const float	TUTORIAL_FINGER					= -110f;		// チュートリアルの誘導指UIに使用
		public const float	MISSION_CLEAR					= -290f;		// ミッションクリア表示UIに使用
		public const float	CHASE_WHITEOUT					= -300f;		// ゾーン突入通知UIに使用
		public const float	HP_GAUGE_PANEL					= -100f;		// HPゲージパネルUIに使用

		public const float	MESSAGE_PANEL					= -400f;		// メッセージ通知UIに使用

		public const float	SKIP_ICON						= -900f;		// スキップアイコンUIに使用
		public const float	PAUSE_ICON						= -900f;		// ポーズアイコンUIに使用
		public const float	PAUSE_MENU						= -900f;		// ポーズメニューUIに使用
		public const float	HTML_CLOSE						= -949f;		// chtml閉じるボタンUIに使用
		public const float	TOUCH_EFFECT					= -950f;		// タッチエフェクトUIに使用
		public const float	FADE_SCREEN						= -999f;		// フェードスクリーンUIに使用
		
		/// <summary>
		/// Clip range runs from -1002+1 = -1001 to -1002+1003 = 1, enclosing FRONT (-1000) through
		/// BACK (0).
		/// </summary>
		public const float	CameraZ							= -1002f;
		public const float	CameraNear						= 1f;
		public const float	CameraFar						= 1003f;
	}

	public class eGUIDepth
	{
		public const int	DEFAULT		=   0;
		public const int	FADE		=-100;
		public const int	ALERT		=-200;
	}
}
