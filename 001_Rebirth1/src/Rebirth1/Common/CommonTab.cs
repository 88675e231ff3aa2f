/*
 * Declares tab buttons. mbCommonTab implements iCommonButtonBase and holds arrays of touched and
 * normal parts, single touch and normal objects, a text object and a cCommonButtonBase.dTapCB
 * callback. cCommonTab derives from cCommonButtonBase and builds tabs from a string array with an
 * optional eFont. It keeps the created GameObjects and their mbCommonTab scripts in two arrays and
 * reports taps through dOnTap with an index. It also holds a shared instance in a static field
 * that starts as null.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Common;

public class mbCommonTab : MonoBehaviour, iCommonButtonBase
{
	public GameObject[]	m_touchParts;		// タッチしている部品.
	public GameObject[]	m_normalParts;		// ノーマルの部品.
	public GameObject	m_touch;
	public GameObject	m_normal;
	GameObject			m_text;
	bool				m_texIsTouch;
	cCommonButtonBase.dTapCB	m_tapCB;

	#region カスタム
	void Awake()
	{}
	#endregion

	#region メソッド
	public	void	select(bool f)
	{}

	public	void	setTapCB(cCommonButtonBase.dTapCB cb)
	{}

	public	void	setText(GameObject text)
	{}
	#endregion
}

namespace Rebirth1.Common
{
	public class cCommonTab : cCommonButtonBase
	{
		#region 定数・メンバー変数
		const string PREFAB_PATH	= "Assets/ABResources/Old/CommonTab/CommonTab.prefab";

		/// <summary>
		/// The left, center and right widths are all 8 and the height is 50; they are public so
		/// other code can read the same sizes.
		/// </summary>
		public const int LEFT_WID	= 8;
		public const int CENTER_WID	= 8;
		public const int RIGHT_WID	= 8;
		public const int HEIGHT		= 50;

		// コールバック.
		public delegate void	dOnTap(int idx);
		dOnTap			m_onTap;

		GameObject[]	m_objs;
		mbCommonTab[]	m_scripts;
		#endregion

		#region Singleton
		static cCommonTab	s_inst		= null;
		#endregion

		#region コンストラクタ
		public cCommonTab()
		{}

		public cCommonTab(cTextObjParam param)
		{}
		#endregion

		#region メソッド
		public	void	make(string[] text, dOnTap onTap)
		{}

		public	void	make(eFont font, string[] text, dOnTap onTap)
		{}

		public	void	destroy()
		{}

		public	void	setPosition(eLayout layout, Vector3 center)
		{}

		public	void	select(int idx)
		{}

		void	dummy(GameObject obj)
		{}

		void	init(cTextObjParam param)
		{}

		void	setScripts()
		{}
		#endregion

		#region Singleton
		public	static	void	Setup()
		{}

		public	static	void	Remove()
		{}
		#endregion

		#region ユーティリティ
		public	static	void	Make(string[] text, dOnTap onTap)
		{}

		public	static	void	Make(eFont font, string[] text, dOnTap onTap)
		{}

		public	static	void	SetPosition(eLayout layout, Vector3 center)
		{}

		public	static	void	Destory()
		{}

		public	static	void	Select(int idx)
		{}
		#endregion
	}
}
