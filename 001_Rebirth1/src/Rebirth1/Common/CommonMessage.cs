/*
 * Declares the message bar. mbCommonMessageItem holds a material-colour animation. cCommonMessage
 * keeps one shared instance in a static field that starts as null. It stores the prefab path, a
 * root GameObject, a cTextObj, the message string and visible and open flags. Its text objects are
 * tagged with the eOriginIs.CENTER origin. A message can be set through SetMessage, the
 * instance setMessage or the Show overload that takes a string.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Common;

[ExecuteInEditMode]
public class mbCommonMessageItem : MonoBehaviour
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

namespace Rebirth1.Common
{
	// クラス本体.
	public class cCommonMessage
	{
		#region 定数・メンバー変数
		const string RES_PATH = "Assets/ABResources/Old/CommonMessage/CommonMessage.prefab";
		
		#region テキストオブジェクトの元情報.
		const eOriginIs ORIGIN_IS	= eOriginIs.CENTER;
		#endregion

		GameObject		m_obj;
		cTextObj		m_textObj;
		bool			m_visible;

		// フラグ.
		bool	m_isOpen;

		string	m_message;
		#endregion
		#region Singleton
		static cCommonMessage	s_inst		= null;
		#endregion
		
		#region プロパティ
		public bool	visible { set{} }
		public string message	{ set{} }
		#endregion
		
		#region メソッド

		void exchangeText()
		{

		}

		#region uGUI
		void destroy()
		{}

		#endregion
		
		public	void	setMessage(string message)
		{}

		public	void	open()
		{}

		public	void	close()
		{}
		
		void playAnim(string name)
		{}

		void	setVisible(bool f)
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

		public	static	void	Show(string message)
		{}

		public	static	void	Hide()
		{}
		
		public	static	void	SetMessage(string message)
		{}
		#endregion
	}
}
