/*
 * Shows the player status panel. mbUserStatus holds the crystal, gauge, gil, level, name and
 * stamina objects. cUserStatus, a cPanelBase, keeps a reference to that component so callers work
 * through the wrapper. Its setters take the gauge as a float rate, gil as a long, and level,
 * crystal and stamina as ints; setNum takes a target GameObject and a string. Digit data sits in
 * static fields shared by all instances: a short table and a cRectSpec array, with eRect naming
 * the ten digits. A single instance is kept in s_inst.
 */
using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Duel;
using Rebirth1.Ui;
using Rebirth1.Sys;
using Rebirth1.Common;

/// <summary>
/// ExecuteInEditMode runs this frame component's lifecycle methods in the editor as well as in play
/// mode.
/// </summary>
[ExecuteInEditMode]
public class mbUserStatusFrame : MonoBehaviour
{
	cAnimMaterialColor m_animMaterialColor;

	// オーバーライド.
	#region カスタム
	void Awake()
	{}
	
	void Start()
	{}
	
	void LateUpdate()
	{}
	
	void OnDestroy()
	{}
	#endregion
}

public class mbUserStatus : MonoBehaviour
{
	public GameObject m_crystal;
	public GameObject m_gauge;
	public GameObject m_gil;
	public GameObject m_level;
	public GameObject m_name;
	public GameObject m_stamina;
}

namespace Rebirth1.Common
{
	// 表示用クラス.
	// パターンとシーンランクアップ、Gil、クリスタル画面だけ.
	public class cUserStatus : cPanelBase
	{
		#region 定数・メンバー変数
		const string RES_PATH			= "Assets/ABResources/Old/UserStatus/UserStatus.prefab";

		#region 名前ロゴ.
		public const eOriginIs NAME_ORIGIN_IS	= eOriginIs.LEFT_MIDDLE;
		public const int NAME_W		= 280;
		public const int NAME_H		= 29;
		#endregion

		#region 数字.
		public const eOriginIs NUM_ORIGIN_IS	= eOriginIs.RIGHT_MIDDLE;
		
		public const string TEX_PATH	= "Assets/ABResources/Home/player_st.tga";	// 数字のテクスチャ.

		public const int TEX_WID	= 540;		// 横の数字存在サイズ.
		public const int TEX_HEI	= 88;		// 縦の数字存在サイズ.

		public const int N_U	= 88;		// 数字の左上X.
		/// <summary>
		/// The digit row starts at N_V = 64 and is N_H = 24 tall, so it ends at 64 + 24 = 88,
		/// exactly TEX_HEI.
		/// </summary>
		public const int N_V	= 64;		// 数字の左上Y.
		public const int N_W	= 16;		// 数字の横幅.
		public const int N_W2	= 16;		// 数字の横幅.
		public const int N_H	= 24;		// 数字の縦幅.
		#endregion

		#region ゲージ.
		public const int GAUGE_W	= 166;		// ゲージの幅.
		#endregion
		#region 矩形.
		/// <summary>
		/// With no explicit values, N0 to N9 take 0 to 9 in declaration order, so each member's
		/// value equals its digit.
		/// </summary>
		enum eRect
		{
			N0, N1, N2, N3, N4, N5, N6, N7, N8, N9, // 数.
		}
		#endregion
		
		GameObject		m_obj;
		mbUserStatus	m_script;				// mbの参照を持っておいて呼び者はこっちを通して操作を行う.

		cTextObj		m_genText;				// GEN数字用.
		cCommonString	m_genStr;				// GEN表示用文字列ラップ.
		
		// 数字テーブル.
		static short[] s_numTbl = null;
		
		// フラグ.
		bool m_isOpen;
		bool m_visible;

		// rect配列.
		// コントロールするものの順番と同じ.
		static cRectSpec[] s_rectSpec;
		
		#endregion
		
		#region Singleton
		static cUserStatus	s_inst;
		#endregion
		
		#region プロパティ
		public bool		visible { set{} }
		#endregion
		void reflesh()
		{}
		
		void destroy()
		{}

		public void		open()
		{}

		public void		close()
		{}
		
		void		playAnim(string name)
		{}
		
		void		setVisible(bool f)
		{}
		
		void		setGauge(float rate)
		{}
		
		void		setGil(long gil)
		{}

		void		setLevel(int level)
		{}
		
		void		setCrystal(int crystal)
		{}
		
		void		setStamina(int stamina)
		{}
		
		void		setNum(GameObject obj, string str)
		{}
		
		#region Singleton
		public	static	void	Setup()
		{}

		public	static	void	Remove()
		{}
		
		#endregion
		#region ユーティリティ
		public	static	void	Open()
		{}
		
		public	static	void	Close()
		{}
		
		public	static	void	Show()
		{}
		
		public	static	void	Hide()
		{}
		
		public	static	void	Reflesh()
		{}
		#endregion
	}
}
