/*
 * Declares the bottom menu. mbCommonMenuItem is a button derived from mbButtonBase, with an
 * eCaption, a Renderer and a flag for a "new" marker, and two animation helpers. mbCommonMenuBack
 * is a background with a colour animation, and mbCommonMenu is an empty component. cCommonMenu
 * keeps one shared instance in a static field that starts as null. It holds the prefab path, the
 * item array, a bool-returning callback that receives an eCaption, and two eCaptionFlag values for
 * disabled and "new" captions. SetDisableCaption, ShowNew and HideNew take a single eCaption,
 * while the stored state and the instance setters use eCaptionFlag.
 */
using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Common;

[ExecuteInEditMode]
public class mbCommonMenuItem : mbButtonBase
{
	const string ANIM_NAME = "ButtonTap";
	public eCaption	m_caption;			// キャプション.
	public bool m_texIsTouch;
	// アニメ.
	cAnimMaterialColor m_animMaterialColor;
	cAnimButtonTex m_animButtonTex;
	bool m_animStop;					// アニメを止めている？.
	bool m_visibleNew;
	Renderer m_newRen;
	// オーバーライド.
	#region カスタム
	void Awake()
	{}
	
	void Update()
	{}

	void LateUpdate()
	{}

	void OnDestroy()
	{}
	
	protected override void	buttonInit()	// ボタンの初期化.
	{}

	// ボタン効果.
	protected override void	buttonEffect(float distTime)
	{
	}
	#endregion
	#region プロパティ
	public	eCaption		caption	{ set{} }
	public Vector2[]		texOffset { set{} }
	public bool				texIsDisable { set{} }
	public bool				visibleNew { set{} }
	#endregion
	
	#region メソッド
	public	void		setVisibleNew(bool f)		// 可視フラグをセットする.
	{}
	#endregion
}

/// <summary>
/// ExecuteInEditMode runs this component's lifecycle methods in the editor too, not only in play
/// mode.
/// </summary>
[ExecuteInEditMode]
public class mbCommonMenuBack : MonoBehaviour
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

public class mbCommonMenu : MonoBehaviour
{
}

namespace Rebirth1.Common
{
	public class cCommonMenu
	{
		#region 定数・メンバー変数
		const string RES_PATH = "Assets/ABResources/Old/CommonMenu/CommonMenu.prefab";
		
		public delegate	bool dSelectCB( eCaption sel);	// 選択コールバック型.
		dSelectCB	m_selectCB;		// コールバック.
		
		GameObject		m_obj;

		mbCommonMenuItem[]	m_items;
		
		eCaptionFlag m_disableCaption;	// 無効キャプション.
		eCaptionFlag m_visibleNew;		// Newキャプション.
		
		bool	m_visible;
		bool	m_enable;

		// フラグ.
		bool	m_isOpen;
		#endregion

		#region Singleton
		static cCommonMenu	s_inst		= null;
		#endregion
		
		#region プロパティ
		/// <summary>
		/// These properties have only setters, so the stored flags, the callback and the caption
		/// sets cannot be read back through them.
		/// </summary>
		public bool		visible { set{} }
		public bool		enable	{ set{} }
		public dSelectCB selectCB { set{} }
		public eCaptionFlag	disableCaption { set{} }// 無効キャプションを設定.
		public eCaptionFlag	visibleNew { set{} }// Newキャプションを設定.
		#endregion
		#region メソッド
		public void	destroy()
		{}

		/// <summary>
		/// cCommonMenu does not derive from MonoBehaviour, so Unity does not call this OnGUI by
		/// itself; it runs only when other code calls it.
		/// </summary>
		public void	OnGUI()
		{}
		
		public	void	open()
		{}

		public	void	close()
		{}
		
		void playAnim(string name)
		{}

		void	setVisible(bool f)
		{}
		
		void	setDisableCaption(eCaptionFlag disableFlag)	// 無効キャプションを設定.
		{}

		void	setVisibleNew(eCaptionFlag visibleFlag)		// newキャプションを設定.
		{}

		#endregion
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

		public	static	void	Enable()
		{}

		public	static	void	Disable()
		{}

		public	static	void	SetCallback(dSelectCB callback)
		{}

		public	static	void	SetDisableCaption(eCaption cap)
		{}

		public	static	void	ShowNew(eCaption cap)
		{}

		public	static	void	HideNew(eCaption cap)
		{}
		#endregion
	}
}
