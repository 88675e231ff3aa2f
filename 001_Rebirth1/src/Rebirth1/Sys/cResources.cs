using System.Collections.Generic;
using UnityEngine;
using System.Text;

/// <summary>
/// リソースのキャッシュ管理用
/// </summary>
namespace Rebirth1.Sys
{
	public partial class cResources
	{
		class cObjBox
		{
			public Object obj = null;
			public int link = 1;

			public cObjBox( Object obj ){
				this.obj = obj;
			}
		}
		Dictionary<string,cObjBox> m_entry = null;
		Dictionary<string,string[]> m_regist = null;
		Queue<string> m_load = null;

		private cWWW			m_www = null;
		bool p_cache = false;
		private AsyncOperation m_unloadAsync = null;
		static StringBuilder ss = new StringBuilder();
		public cResources()
		{
			m_entry = new Dictionary<string, cObjBox>();
			m_regist = new Dictionary<string, string[]>();
			m_load = new Queue<string>();
			p_cache = false;
		}
		static cResources s_inst = null;
		/// <summary>
		/// アセットバンドルの登録
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="abName">Ab name.</param>
		public void registAssetBundle(AssetBundle source,string abName)
		{
			Object[] objs = source.LoadAllAssets();
			string[] names = new string[objs.Length];
			for( int i = 0;i< objs.Length;i++ ){
				// キャッシュがすでにある場合は破棄するか、リンク数だけ++
				names[i] = changeName( abName ,objs[i].name );
				if( m_entry.ContainsKey(names[i])) {
					if( objs[i].GetType() == typeof(GameObject) ){
						Object.Destroy(objs[i]);
					}
					m_entry[names[i]].link++;
				} else {
					m_entry[names[i]] = new cObjBox( objs[i] );
				}
			}
			source.Unload(false);
			m_regist[ abName ] = names;
		}
		/// <summary>
		/// アセットバンドルの破棄
		/// </summary>
		/// <param name="abName">Ab name.</param>
		public void removeAssetBundle(string abName)
		{
			if( m_regist.ContainsKey( abName )){
				string[] names = m_regist[ abName ];
				foreach( string fName in names ){
					if( m_entry.ContainsKey(fName)){
						if( --m_entry[fName].link <= 0 ){
							if( m_entry[fName].obj.GetType() == typeof( GameObject )){
								Object.Destroy( m_entry[fName].obj );
							}
							m_entry.Remove(fName);
						}
					}
				}
				m_regist.Remove( abName );
			}
			LoadInfo("Unload",abName);
		}
		/// <summary>
		/// オブジェクトの破棄
		/// </summary>
		/// <param name="obj">Object.</param>
		public void unload( Object obj )
		{
			foreach( KeyValuePair<string, cObjBox> item in m_entry ){
				if( item.Value.obj == obj ){
					unload( item.Value.obj.name );
					break;
				}
			}
		}
		public void unload( string name )
		{
			if( m_regist.ContainsKey( name ))
			{
				string[] names = m_regist[ name ];
				foreach( string fName in names ){
					if( m_entry.ContainsKey(fName)){
						if( m_entry[fName].obj ){
							if( --m_entry[fName].link <= 0 ){
								if( m_entry[fName].obj.GetType() == typeof( GameObject )){
									Object.Destroy( m_entry[fName].obj );
								}
								m_entry.Remove(fName);
							}
						}
					}
				}
				ss.Remove(0,ss.Length);
				for( int i = 0;i< names.Length;i++ ){
					if( i > 0 ){
						ss.Append("\n");
					}
					ss.Append(names[i]);
				}
				LoadInfo("Unload",name,ss.ToString());
				m_regist.Remove( name );
			} else {
				if( m_entry.ContainsKey(name)){
					if( m_entry[name].obj ){
						if( m_entry[name].obj.GetType() == typeof(GameObject) ){
							Object.Destroy(m_entry[name].obj);
						}
						m_entry.Remove( name );
						LoadInfo("Unload",name);
					}
				}
			}
		}
		/// <summary>
		/// 登録しているキャッシュデータをすべて破棄します。
		/// </summary>
		public void clear()
		{
			foreach( KeyValuePair<string,cObjBox> item in m_entry ){
				if( item.Value.obj.GetType() == typeof( GameObject )){
					Object.Destroy( item.Value.obj );
				}
			}
			m_entry.Clear();
			m_regist.Clear();
			m_load.Clear();
		}
		/// <summary>
		/// アセットバンドルのロードを開始します。
		/// </summary>
		/// <param name="abName">Ab name.</param>
		public void registAssetBundleLoad(string abName)
		{
				foreach( string name in m_load ){
					if( name == abName ){
						return;
					}
				}
				m_load.Enqueue(abName);
		}
		void onError(cWWW www)
		{
			m_www = null;
		}
		void onSuccess(cWWW www)
		{
			m_www = null;
		}

		/// <summary>
		/// 使われていないアセットを取り除く
		/// </summary>
		public void unloadUnusedAssets()
		{
			if( m_unloadAsync == null )
			{
				if( m_www == null ){
					m_unloadAsync = Resources.UnloadUnusedAssets();
				}
			}
			else
			{
				if( m_unloadAsync.isDone ){
					m_unloadAsync = null;
				}
			}
		}
		/// <summary>
		/// Update this instance.
		/// </summary>
		public void update()
		{
			if( m_www == null ){
				if( m_load.Count > 0 ){
					string name = m_load.Dequeue();
					if( caAssets.PATH_URL_FORMAT.Equals("") ) {
						m_www = cBinary.Load(caAssets.PATH_URL+name+".unity3d");
					}else{
						m_www = cBinary.Load("WebPlayer:"+name+".unity3d");
					}
					m_www.completeCB = onSuccess;
					m_www.errorCB = onError;
				}
			}
		}
		// ローカルインスタンスを初期化
		public static void Setup()
		{
			if( s_inst == null ){
				s_inst = new cResources();
			}
		}
		public static void Remove()
		{
			if( s_inst != null )
			{
				if( s_inst.m_www != null ){
					Debug.LogWarning("cResources.unload() m_www != nulll");
					s_inst.m_www.Destroy();
				}
				s_inst.m_www = null;
				s_inst.clear();
			}
			s_inst = null;
		}

		/// <summary>
		/// アセットバンドルの登録
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="abName">Ab name.</param>
		public static void RegistAssetBundle(AssetBundle source,string abName)
		{
			s_inst.registAssetBundle( source ,abName );
		}
		/// <summary>
		/// アセットバンドルの破棄
		/// </summary>
		/// <param name="abName">Ab name.</param>
		public static void RemoveAssetBundle(string abName)
		{
			s_inst.removeAssetBundle(abName);
		}
		/// <summary>
		/// アセットバンドルのロードを開始します。
		/// </summary>
		/// <param name="abList">Ab list.</param>
		public static void RegistAssetBundleLoad(string[] abList)
		{
			bool empty = true;
			foreach( string abName in abList ){
				if( s_inst.m_regist.ContainsKey(abName) == false ){
					empty = false;
					break;
				}
			}
			if( empty == false ){
				foreach( string abName in abList ) {
					s_inst.registAssetBundleLoad(abName);
				}
			}
		}
		/// <summary>
		/// アセットバンドルの破棄
		/// </summary>
		/// <param name="abList">Ab list.</param>
		public static void RemoveAssetBundle(string[] abList)
		{
			foreach( string abName in abList ){
				s_inst.removeAssetBundle(abName);
			}
		}
		/// <summary>
		/// アセットバンドルのロードを開始します。
		/// </summary>
		/// <param name="abName">Ab name.</param>
		public static void RegistAssetBundleLoad(string abName)
		{
			s_inst.registAssetBundleLoad(abName);
		}
		/// <summary>
		/// オブジェクトの破棄
		/// </summary>
		/// <param name="obj">Object.</param>
		public static void Unload( Object obj )
		{
			if( s_inst == null ){
				return;
			}
			s_inst.unload(obj);
		}
		/// <summary>
		/// オブジェクトの破棄
		/// </summary>
		/// <param name="name">Name.</param>
		public static void Unload(string name)
		{
			s_inst.unload(name);
			repRemove(name);
		}
		/// <summary>
		/// すべてのアセットを解放
		/// </summary>
		public static void Clear()
		{
			LoadInfo("Clear","");
			s_inst.clear();
			repRemove("");
		}
		public static void Dump()
		{
			LoadInfo("Dump","");
			repRegist(null);
		}
		/// <summary>
		/// 使われていないアセットを取り除く
		/// </summary>
		public static void UnloadUnusedAssets()
		{
			if( s_inst == null ){
				return;
			}
			s_inst.unloadUnusedAssets();
		}
		/// <summary>
		/// Update this instance.
		/// </summary>
		public static void Update()
		{
			if( s_inst == null ){
				return;
			}
			s_inst.update();
		}
		private static void repRegist(string abName)
		{
			rep(s_inst.m_entry,s_inst.m_regist);
		}
		private static void repRemove(string abName)
		{
			rep(s_inst.m_entry,s_inst.m_regist);
		}
		private static void rep(Dictionary<string, cObjBox> entry,Dictionary<string, string[]> regist)
		{
			string[] loads = s_inst.m_load.ToArray();
			int progress = 0;
			if( s_inst.m_www != null ){
				progress = (int)(s_inst.m_www.progress * 100);
			}
			Debug.Log("--Memory Dump Start--");
			Debug.Log("regist: "+regist.Count+"# entry "+entry.Count+"# Load "+loads.Length+" ["+progress+"%]");
			foreach( KeyValuePair<string, cObjBox> item in entry ){
				if( item.Value.obj ){
					Debug.Log(item.Key+":"+item.Value.obj.GetType()+":"+item.Value.link);
				} else {
					Debug.Log(item.Key+":null");
				}
			}
			Debug.Log("--Memory Dump End--");
		}

		[System.Diagnostics.Conditional("DEBUG")]
		private static void LoadInfo(string title,string info)
		{
#if UNITY_WEBPLAYER && OPTION_RESOURCE_DEBUG
			cTerminal.Log("["+title+"]"+info);
#endif
		}
		[System.Diagnostics.Conditional("DEBUG")]
		private static void LoadInfo(string title,string info,string add)
		{
#if UNITY_WEBPLAYER && OPTION_RESOURCE_DEBUG
			cTerminal.Log("["+title+"]"+info,add);
#endif
		}
	}
}
