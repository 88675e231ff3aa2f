/*
 * Builds a scrolling list of premium-currency packs. cShopItem carries one pack's count, unit
 * price, optional bonus text and frame, and icon. cCrystalShopWindow, a cScrollListItem over
 * cShopItem, keeps one GameObject per visual part plus a custom button and places them at fixed
 * offsets inside a 280 × 160 window. cCrystalShopList, a cScrollList pairing the two types, adds
 * its own expansion, update and listup steps. mbCrystalShop, marked as a debug script, owns the
 * list, the buttons and their icons and a parent object, and is kept in a static instance;
 * mbCrystalShopTester holds a reference to one shop.
 */
using UnityEngine;
using Rebirth1.Common;
using Rebirth1.Custom;
using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Duel;

namespace Rebirth1.Shop
{
	public class cShopItem
	{
		#region メンバー変数
		public int Number;								// 個数.
		public int Value;								// 単価.
		public string BonusText;						// おまけ文章（不要なら空クォーテーションマーク）.
		public eTexScrap BonusFrame;					// おまけ文章用のフレーム（不要の場合00_test）.
		public eTexScrap Icon;							// アイコン.
		
		#endregion
		
		#region メソッド
		#region コンストラクタ
		/// <summary>
		/// Arguments come in the order icon, number, value, bonus text, bonus frame, which differs
		/// from the order the fields are declared in.
		/// </summary>
		public cShopItem(eTexScrap icon, int number, int value, string bonus_text, eTexScrap bonus_frame)
		{}
		#endregion
		#endregion
	};
	
	#region クリスタルショップウィンドウ.
	/// <summary>
	/// One row of the shop list, bound to a cShopItem through setData and built and torn down
	/// through createView and destroyView like a MonoBehaviour's lifecycle.
	/// </summary>
	public class cCrystalShopWindow : cScrollListItem<cShopItem>
	{
		#region 定数・メンバー変数
		#region アイコン.
		public const float ICON_X			= 25f;
		public const float ICON_Y			= 38f;
		#endregion
		
		#region 名前.
		public const float NAME_X			=128f;
		public const float NAME_Y			= 64f;
		#endregion
		
		#region 個数.
		/// <summary>
		/// UNIT_X is 218 − 204 = 14 greater than NUMBER_X, and UNIT_Y is 6 greater, so the unit
		/// label sits just right of and slightly below the count.
		/// </summary>
		public const float NUMBER_X			=204f;
		public const float NUMBER_Y			= 94f;
		#endregion
		
		#region 単位.
		public const float UNIT_X			=218f;
		public const float UNIT_Y			=100f;
		#endregion
		
		#region 値段キャプション.
		/// <summary>
		/// The price caption and the price share Y = 138, so they sit on one line, with the price
		/// 240 − 32 = 208 further right.
		/// </summary>
		public const float VALUE_CAPTION_X	= 32f;
		public const float VALUE_CAPTION_Y	=138f;
		#endregion
		
		#region 値段.
		public const float VALUE_X			=240f;
		public const float VALUE_Y			=138f;
		#endregion
		#region ウィンドウ.
		/// <summary>
		/// At 280 wide, VALUE_X = 240 leaves 40 before the right edge, and all the Y offsets up to
		/// 138 stay inside the 160 height.
		/// </summary>
		public	const	float	WINDOW_WIDTH=280f;
		public	const	float	WINDOW_HEIGHT=160f;
		
		public	const	float	WINDOW_X= 0f;
		public	const	float	WINDOW_Y= 20f;
		#endregion
		#region ボーナス.
		public const float BONUS_WINDOW_X	= 56;
		public const float BONUS_WINDOW_Y	= 0;
		
		/// <summary>
		/// The bonus text's offset differs from the bonus window's by (76 − 56, 12 − 0) = (20, 12).
		/// </summary>
		public const float BONUS_TEXT_X		=76;
		public const float BONUS_TEXT_Y		=12;
		#endregion
		
		#region GUI.
		GameObject m_Window;
		GameObject m_Name;
		GameObject m_Number;
		GameObject m_Unit;
		GameObject m_ValueCaption;
		GameObject m_Value;
		GameObject m_BonusWindow;
		GameObject m_BonusText;
		GameObject m_Icon;
		cCommonString m_ParamStringProperty;
		cCustomButton	m_CustomButton;
		#endregion
		
		#endregion
		#region メソッド
		#region コンストラクタ
		public cCrystalShopWindow(int layer)
		{}
		#endregion
		#region データ変更
		public override void setData(cShopItem data)
		{}
		#endregion
		// MonoBehaviourクラスのような作りを再現.
		#region Create Destory
		public override void createView()
		{}
		
		public override void destroyView()
		{}
		#endregion
		#region Parentの処理
		void releaseParent()
		{}

		void conectParent()
		{}
		#endregion
		#region 振り分け処理
		protected override void	updatePosition()
		{}
		#endregion
		#endregion
	}
	#endregion
	
	#region クリスタルショップリスト.
	/// <summary>
	/// Pairs cShopItem data with cCrystalShopWindow rows on top of the generic scroll list, and
	/// adds its own expansion hooks around the base list.
	/// </summary>
	public class cCrystalShopList
	: cScrollList<cShopItem, cCrystalShopWindow>
	{
		#region 定数・メンバー変数
		public const float VIEW_PARAM_X=16f;
		public const float VIEW_PARAM_Y=32f;
		
		private		cScrollListParameter	m_ExpandedParam;
		private		eMateriaListMode		m_Mode;
		private		bool					m_SortingMode;
		#endregion
		#region メソッド
		#region コンストラクタ
		public cCrystalShopList()
		{}
		
		#endregion
		
		// 拡張機能作成と消去.
		protected override void createExpansion()
		{}
		
		/// <summary>
		///商品リスト作成.
		/// </summary>
		public void listup()
		{}
		
		public override void update()
		{}
		
		protected override void destroyExpansion()
		{}
		#endregion
	}
	#endregion
	#region クリスタルショップ.
	/// <summary>
	///	デバック用スクリプト.
	/// </summary>
	public class mbCrystalShop : MonoBehaviour
	{
		#region 定数・メンバー変数
		/// <summary>
		/// Max takes the value 2, the count of the two entries declared before it.
		/// </summary>
		enum eInformation
		{
			LawAboutSettlement,
			LawAboutTrading,
			Max,
		};
					
		cCrystalShopList	m_List;
		bool				m_End;
		bool				m_ButtonCreated;
		/// <summary>
		/// The button, icon and selection-icon arrays start as null.
		/// </summary>
		cCustomButton[]			m_Buttons				= null;
		GameObject[]		m_ButtonIcons		= null;
		GameObject[]		m_SelectingIcons	= null;
		GameObject			m_Parent;
		#endregion

		// シングルトンパターン.
		#region インスタンス.
		// シングルトンはこういう風に書こうう.
		static mbCrystalShop m_Instance = null;
		#endregion
		
		// Use this for initialization
		void Awake()
		{}
		
		#region 初期化関数
		void Start()
		{}
		#endregion
		#region 更新処理
		void Update()
		{}
		
		void OnGUI()
		{}
		#endregion
		#region その他
		void createButtons()
		{}
		#endregion
		
		#region 商品リスト操作
		public	void	startSequence()
		{}
		#endregion
		
		#region インスタンス操作
		/// <summary>
		///インスタンス作成.
		/// </summary>
		public	static	void	createInstance(){}
		/// <summary>
		/// インスタンス解放
		/// </summary>
		public	static	void	deleteInstance(){}
		#endregion
	}
	#endregion
	#region クリスタルショップテスト.
	public class mbCrystalShopTester : MonoBehaviour
	{
		mbCrystalShop	m_Shop;

		void Start()
		{}

		void Update()
		{}
	}
	#endregion
}
