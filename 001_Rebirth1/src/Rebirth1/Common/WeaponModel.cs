/*
 * mbWeaponModel shows one weapon model. It keeps the requested id, the id being loaded, a cWWW
 * download, a NONE or LOADING state and a store of models already built. cWeaponModel wraps the
 * prefab path, the instance and the component, and exposes SetId and Clear.
 */
using UnityEngine;
using System.Collections.Generic;
using Rebirth1.GM;
using Rebirth1.Sys;

public class mbWeaponModel : MonoBehaviour
{
	int LAYER = 3;
	
	public GameObject m_camera;

	eWeapon			m_id;			// キャッシュとか.
	eWeapon			m_now;			// 今読み込んでいる最中のID.
	GameObject 		m_obj;
	cWWW			m_www;

	/// <summary>
	/// The store is keyed by eWeapon, so it holds at most one GameObject per weapon id.
	/// </summary>
	Dictionary<eWeapon, GameObject> m_backup;

	enum eStat
	{
		NONE,
		LOADING,
	}
	eStat m_stat;

	#region ユーティリティ
	public	void	SetId( eWeapon id )		{}		// idを指定.
	public	void	Clear()					{}		// キャッシュとかのばしてよ.
	#endregion

	// オーバーライド.
	#region カスタム
	void Awake()
	{}

	void Update()
	{}
	#endregion
	
	#region その他関数.
	void loadModel()
	{}
	
	void instantiateModel()
	{}
	
	// 表示更新.
	void	updateObj( GameObject obj )
	{}
	#endregion
}

namespace Rebirth1.Common
{
	public class cWeaponModel
	{
		#region 定数・メンバー変数
		const string PREFAB_PATH	= "Assets/ABResources/Old/WeaponModel/WeaponModel.prefab";

		GameObject m_obj;			// 実体.
		mbWeaponModel m_script;		// スクリプト参照.
		#endregion

		public cWeaponModel() //生成.
		{}
		
		#region ユーティリティ
		public	void SetId(eWeapon id) //武器ID変更.
		{}
		
		public	void Clear() //武器モデルを外して、キャッシュを削除.
		{}
		#endregion
	}
}
