/*
 * Declares a back-button component and a wrapper class around it. The component derives from
 * mbButtonBase, overrides its buttonInit and buttonEffect hooks, and keeps separate normal and
 * touched GameObjects beside a material-colour animation. cCommonBack keeps one shared instance in
 * a static field that starts as null, and names a prefab path under the asset-bundle resources. It
 * stores a target scene name, a fade flag, visibility, enable and open flags and a z value, next
 * to a callback that receives the scene name and fade flag and returns a bool. Its static methods
 * use the capitalised names of its instance methods.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Common;

/// <summary>
/// ExecuteInEditMode makes Unity run this component's Awake, Update and other lifecycle methods in
/// the editor as well, so anything placed there also runs while a scene is being edited.
/// </summary>
[ExecuteInEditMode]
public class mbCommonBackItem : mbButtonBase
{
	const string ANIM_NAME = "ButtonTap";
	public GameObject m_normal;			// ノーマルの部品.
	public GameObject m_touch;			// タッチしている部品.
	public bool m_texIsTouch;
	cAnimMaterialColor m_animMaterialColor;
	bool m_animStop;					// アニメを止めている？.
	public void Awake()
	{}
	
	public void Start()
	{}

	void Update()
	{}

	void LateUpdate()
	{}
	
	void OnDestroy()
	{}

	public Vector2[]	texOffset { set{} }		// テクスチャオフセットそーと.

	public void		setFade(bool f)			// フェード.
	{}
	
	protected override void	buttonInit()	// ボタンの初期化.
	{}

	protected override void buttonEffect(float distTime)
	{}
}

namespace Rebirth1.Common
{
	public class cCommonBack
	{
		#region 定数・メンバー変数
		const string	RES_PATH	= "Assets/ABResources/Old/CommonBack/CommonBack.prefab";
		const float	DEFAULT_Z	= -200;
		
		public delegate bool			dSelectCB(string sceneName, bool fade);
		dSelectCB		m_selectCB;

		GameObject		m_obj;
		string			m_sceneName;	// 遷移シーン名.
		bool			m_fade;			// シーン遷移フェードするかどうか.
		
		bool			m_visible;
		bool			m_enable;

		bool			m_isOpen;
		float			m_z;
		#endregion

		#region Singleton
		static cCommonBack	s_inst		= null;
		#endregion

		#region プロパティ
		/// <summary>
		/// Every property here has only a setter, so callers can change these values but cannot
		/// read them back through the properties.
		/// </summary>
		public bool		visible		{ set{} }
		public bool		enable		{ set{} }
		public dSelectCB selectCB		{ set{} }
		public string	sceneName	{ set{} }
		public bool		fade		{ set{} }
		public float	z			{ set{} }

		#endregion
		#region メソッド
		void destroy()
		{}
		
		public	void	open()
		{}

		public	void	close()
		{}
		
		void playAnim(string name)
		{}
		
		void	setVisible(bool f)
		{}

		void	setZ(float z)
		{}


		public	void	setSelectCB(dSelectCB cb)
		{}
		
		public	void	setEnable(bool f)
		{}

		void setFade(bool f)
		{}
		
		#endregion

#region Singleton
		public static void Setup()
		{}
		public static void Remove()
		{}
		
		#endregion
		#region ユーティリティ
		public static void Open(string sceneName, bool fade)
		{}

		public static void Close()
		{}

		public static void Show()
		{}

		public static void Hide()
		{}

		public static void Enable()
		{}

		public static void Disable()
		{}

		public static void SetCallback(dSelectCB callback)
		{}

		public static void SetZ(float z)
		{}
		#endregion
	}
}
