using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Rebirth1.Duel;

namespace Rebirth1.Sys {
	public partial class cIconManager {

  		/// <summary>
  		/// BOSS and BOSSL share the prefix "iBoss". The size constants alone tell the two variants
  		/// apart.
  		/// </summary>
  		public const string ICON_BOSS_PREFIX = "iBoss";
  		public const int ICON_BOSS_WIDTH = 128;
  		public const int ICON_BOSS_HEIGHT = 64;

  		public const string ICON_BOSSL_PREFIX = "iBoss";
  		public const int ICON_BOSSL_WIDTH = 460;
  		public const int ICON_BOSSL_HEIGHT = 180;

  		public const string ICON_ENEMY_PREFIX = "iEnemy";
  		public const int ICON_ENEMY_WIDTH = 128;
  		public const int ICON_ENEMY_HEIGHT = 64;

  		public const string ICON_MATERIA_PREFIX = "iMateria";
  		public const int ICON_MATERIA_WIDTH = 114;
  		public const int ICON_MATERIA_HEIGHT = 114;

  		public const string ICON_INGREDIENT_PREFIX = "iIngredient";
  		public const int ICON_INGREDIENT_WIDTH = 114;
  		public const int ICON_INGREDIENT_HEIGHT = 114;

  		public const string ICON_WEAPON_PREFIX = "iWeapon";
  		public const int ICON_WEAPON_WIDTH = 114;
  		public const int ICON_WEAPON_HEIGHT = 114;

  		public const string ICON_USER_PREFIX = "iUser";
  		public const int ICON_USER_WIDTH = 114;
  		public const int ICON_USER_HEIGHT = 114;

  		public const string ICON_SUPPORTERa_PREFIX = "iSupportA";
  		public const int ICON_SUPPORTERa_WIDTH = 114;
  		public const int ICON_SUPPORTERa_HEIGHT = 114;

  		public const string ICON_SUPPORTERb_PREFIX = "iSupportB";
  		public const int ICON_SUPPORTERb_WIDTH = 476;
  		public const int ICON_SUPPORTERb_HEIGHT = 513;

  		public const string ICON_EVENT_BANNER_PREFIX = "iEventBanner";
  		public const int ICON_EVENT_BANNER_WIDTH = 360;
  		public const int ICON_EVENT_BANNER_HEIGHT = 300;

  		/// <summary>
  		/// All three event banner sizes share the prefix "iEventBanner".
  		/// </summary>
  		public const string ICON_EVENT_BANNERL_PREFIX = "iEventBanner";
  		public const int ICON_EVENT_BANNERL_WIDTH = 640;
  		public const int ICON_EVENT_BANNERL_HEIGHT = 160;

  		public const string ICON_EVENT_BANNERS_PREFIX = "iEventBanner";
  		public const int ICON_EVENT_BANNERS_WIDTH = 600;
  		public const int ICON_EVENT_BANNERS_HEIGHT = 90;

  		public const string ICON_MAP_PREFIX = "iMap";
  		public const int ICON_MAP_WIDTH = 162;
  		public const int ICON_MAP_HEIGHT = 92;

  		public const string ICON_BIKE_PREFIX = "iBike";
  		public const int ICON_BIKE_WIDTH = 114;
  		public const int ICON_BIKE_HEIGHT = 114;

  		public const string ICON_ESCORT_PREFIX = "iEscort";
  		public const int ICON_ESCORT_WIDTH = 128;
  		public const int ICON_ESCORT_HEIGHT = 64;

  		public const string ICON_SUPPORT_SKILL_PREFIX = "iSupportSkill";
  		public const int ICON_SUPPORT_SKILL_WIDTH = 100;
  		public const int ICON_SUPPORT_SKILL_HEIGHT = 100;

  		public const string ICON_COSTUME_PREFIX = "iCostume";
  		public const int ICON_COSTUME_WIDTH = 114;
  		public const int ICON_COSTUME_HEIGHT = 114;

		public const string ICON_GIL_PREFIX = "iGil";
		public const int ICON_GIL_WIDTH = 114;
		public const int ICON_GIL_HEIGHT = 114;

		public const string ICON_GEM_PREFIX = "iGem";
		public const int ICON_GEM_WIDTH = 114;
		public const int ICON_GEM_HEIGHT = 114;

  		public const string ICON_AP_PREFIX = "iAP";
  		public const int ICON_AP_WIDTH = 114;
  		public const int ICON_AP_HEIGHT = 114;

  		public const string ICON_DUMMY_PREFIX = "iDummy";
  		public const int ICON_DUMMY_WIDTH = 114;
  		public const int ICON_DUMMY_HEIGHT = 114;

		public const string TABLEOBJ_PATH = "Assets/ABResources/Icon/IconAssetBundleObj.asset";

	  /// <summary>
	  /// Maps a key to an atlas copy made with Instantiate, so the copy outlives its asset bundle.
	  /// </summary>
	  private Dictionary<string,UIAtlas> m_list = null;
	  /// <summary>
	  /// The head of the queue is the bundle that is downloading now. It is removed when its
	  /// load succeeds or fails.
	  /// </summary>
	  private Queue<string> m_load = null;

		/// <summary>
		/// This is non-null while a download is in flight, so at most one bundle loads at a time.
		/// </summary>
		private cWWW m_www;

	  static private cIconManager s_inst;

    private cIconAssetBundleObject.cIconSpec[] m_table;

	  public cIconManager(){
		m_list = new Dictionary<string,UIAtlas>();
		m_load = new Queue<string>();
	  }
  
	  /** 
	    * メソッド概要 : クリア処理
	    * 返却値 : なし
	    */
	  public void clear() {
		// This destroys the atlas copies and empties the dictionary. The load queue and any
		// download in flight are left as they are.
		foreach(UIAtlas atlas in m_list.Values) {
			if(atlas != null) {
				UnityEngine.Object.Destroy(atlas.gameObject);
			}
		}
		m_list.Clear();
	  }

	  /** 
	    * メソッド概要 : 更新処理
	    * 返却値 : なし
	    */
	  public void update() {
		// Starts the next download only when none is running.
		if(m_www == null && m_load.Count > 0){
			// The name is peeked, not dequeued, so onSuccess can key the result by this same name.
			string abName = m_load.Peek();
			string url = cAssetPath.PathToUrl ( abName );
			// Both callbacks clear m_www and let the next item start.
			m_www = cNetObject.Hit_AssetBundle ( url , abName , onSuccess , onFailure );
		}
	  }

		/** cIconManager */
	  	/** メソッド概要 : 非同期ロード成功処理*/
	  	/** 返却値 : なし*/
		private void onSuccess(cWWW www){
			AssetBundle ab = www.assetBundle;

			// Only the first asset is used, so each bundle is expected to hold its atlas first. An
			// empty bundle makes names[0] throw.
			String[] names = ab.GetAllAssetNames();

			UIAtlas atlas = (UIAtlas)ab.LoadAsset(names[0], typeof(UIAtlas));
			// The copy keeps the atlas usable after Unload(false) below releases the bundle.
			UIAtlas atlasPrefab = (UIAtlas)UnityEngine.Object.Instantiate(atlas);
			// The indexer overwrites any entry already stored under the same name.
			m_list[m_load.Dequeue()] = atlasPrefab;
			// Passing false frees the bundle data but keeps the objects already loaded from it.
			ab.Unload(false);

			// Clearing this last lets the next update() start the following queued bundle.
			m_www = null;
		}

		private void onFailure(cWWW www){
			// The failed name is dropped so the following queued bundle can start.
			if(m_load.Count > 0) {
				m_load.Dequeue();
			}
			m_www = null;
		}

		/** cIconManager */
		/** メソッド概要 : AssetBundleをロード登録する*/
		/** 返却値 : なし*/
		/** @param   アイコンの種類*/
		/** @param   ID*/
		public void registLoad(eIcon icon, int id){

			// The table is indexed by the enum's integer value, so each eIcon value must be below
			// eIcon.MaxNum.
			var objs = m_table[(int)icon].prefab;
			int len = objs.Length;

			for(int i=0; i<len; i++){
				string prefix = objs[i];
				string key = makeKey(id,prefix);
				UIAtlas atlas = null;
				// Prefixes already present in m_list are skipped. m_load is not checked, so a
				// bundle that is queued but not yet loaded is queued again.
				if(m_list.TryGetValue(key, out atlas)) {
					continue;
				}
				string abName = makeAssetbundleLabel(icon, id, prefix);
				registLoad( abName );
			}
		}

		/** cIconManager */
		/** メソッド概要 : AssetBundleをロード登録する*/
		/** 返却値 : なし*/
		/** @param   ラベルのフルパス*/
		public void registLoad(string abName){
			// There is no duplicate check. The same name queued twice is downloaded twice.
			m_load.Enqueue( abName );
		}


		/** 
	 	* メソッド概要 : setup
	 	* 返却値 : なし
			* 特記事項 : なし
	 	*/
	  public static void Setup() {
		// A repeat call keeps the existing instance and its cache.
		if(s_inst == null)
		s_inst = new cIconManager();
	  }

	  /** 
	  	* メソッド概要 : 後始末
	  	* 返却値 : なし
		* 特記事項 : なし
	  	*/
	  public static void Remove() {
		// Until Setup runs again, Clear, Update and RegistLoad throw NullReferenceException.
		s_inst = null;
	  }

	  /** 
	  	* メソッド概要 : クリア処理
	  	* 返却値 : なし
		* 特記事項 : なし
	  	*/
		public static void Clear() {
			s_inst.clear
			();
		}

	  /** 
	    * メソッド概要 : 更新処理
	    * 返却値 : なし
		* 特記事項 : なし
	    */
	  public static void Update() {
		  s_inst.update();
	  }

		public static void RegistLoad(eIcon icon, int id){
		  s_inst.registLoad( icon, id );
		}

		public static void RegistLoad(string abName) {
		  s_inst.registLoad( abName );
		}

		public static void RegistLoad(Duel.eMateria materia) {
		}

		public static void RegistLoad(GM.eIngredient ingredient) {
		}

		public static void RegistLoad(GM.eWeapon weapon) {
		}

		public static void RegistLoad(Duel.eDuelBoss boss) {
		}

		public static void RegistLoad(Duel.eChaseEnemy enemy) {
		}

		private void loadTable(){
   		 // One slot per eIcon value below MaxNum. Every slot starts out null.
   		 m_table = new cIconAssetBundleObject.cIconSpec[(int)eIcon.MAX];
		}
	}
}
