/*
 * Shows a character and a background through separate GameObjects, each with its own camera, plus
 * a light, a stage and a camera target. mbCommonModel also holds two AnimationClips and a
 * string-to-int table. setupSubjectAndCamera's signature pairs a subject object with a camera, a
 * light, a layer number and a camera depth. cCommonModel keeps one shared instance in a static
 * field that starts as null, along with the prefab path, the root object, the mbCommonModel
 * component and separate visibility flags for the character and the background.
 */
using UnityEngine;
using System.Collections.Generic;

public class mbCommonModel : MonoBehaviour
{
	const string ANIM_NAME = "STAND";

	public GameObject m_ChObj;						// キャラ用オブジェクト.
	public GameObject m_ChCamera;					// キャラ用カメラ.
	public GameObject m_ChLight;

	public GameObject m_BgObj;						// 背景用オブジェクト.

	public GameObject m_BgCamera;					// 背景用カメラ.
	public GameObject m_ChStage;					// キャラ用ステージ.

	GameObject m_cameraTarget;						// カメラのターゲット.
	
	#region アニメ情報

	public AnimationClip m_CloudAnim;
	public AnimationClip m_BikeAnim;

	#endregion

	bool m_visibleCH;		// キャラ表示フラグ.
	bool m_visibleBG;		// 背景表示フラグ.

	/// <summary>
	/// This table is static, so a single table is shared by every mbCommonModel and outlives any
	/// one of them; it starts as null.
	/// </summary>
	static Dictionary<string, int> s_animTable;


	void Awake()
	{}

	void Start()
	{}

	void setupSubjectAndCamera(GameObject obj, GameObject cameraObj, GameObject lightObj, int layer, float depth)
	{}
	
	void Update()
	{}

	void PlayAnim(string name)
	{}

	void LateUpdate()
	{}

	void setVisibleCH(bool f)	{}	// キャラ表示フラグ.
	void setVisibleBG(bool f)	{}	// 背景表示フラグ.

	public bool	visibleCH	{ set{} }	// キャラ表示フラグ.
	public bool	visibleBG	{ set{} }	// 背景表示フラグ.
}

namespace Rebirth1.Common
{
	public class cCommonModel
	{
		#region 定数・メンバー変数
		const string RES_PATH	= "Assets/ABResources/Old/CommonModel/CommonModel.prefab";

		GameObject m_obj;	// 実体.

		bool m_visibleBG;	// 背景表示フラグ.
		bool m_visibleCH;	// キャラ表示フラグ.
		mbCommonModel m_commonModel;

		#endregion

		#region Singleton
		static cCommonModel	s_inst		= null;
		#endregion
		
		#region プロパティ
		public bool	visibleBG	{ set{} }	// 背景表示フラグ.
		public bool	visibleCH	{ set{} }	// キャラ表示フラグ.
		#endregion
		#region メソッド
		public void	destroy()
		{}
		
		void open()
		{}

		void close()
		{}
		
		void	setVisible(bool f)
		{}

		void	setVisibleCH(bool f)
		{}	// キャラ表示フラグ.

		void	setVisibleBG(bool f)
		{}	// 背景表示フラグ.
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
		
		public	static	void	ShowChara()
		{}	// モデル表示.

		public	static	void	HideChara()
		{}	// モデル非表示.

		#endregion
	}
}
