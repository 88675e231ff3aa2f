using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	public class mb2dExpand : MonoBehaviour 
	{
		//-------------------------------------------------------------------------------------
		enum ePhase
		{
			/// <summary>
			/// None must stay first because it is the default of m_Phase.
			/// </summary>
			None,				//!< なし
			FadeIn,				//!< 広がっていく感じ
			Wait,				//!< 待つ
			FadeOut,			//!< 消える
			Dead,				//!< 消滅
		};
		
		//-------------------------------------------------------------------------------------
		public float			m_FadeInTime	= 0.2f;	//!< フェードイン時間
		/// <summary>
		/// With the defaults, one full run takes 0.2 + 0.8 + 0.1 = 1.1 seconds before Dead.
		/// </summary>
		public float			m_DispTime		= 0.8f;	//!< 表示時間
		public float			m_FadeOutTime	= 0.1f;	//!< フェードアウト時間
		ePhase					m_Phase			= ePhase.None;
		float					m_Time			= 0;
		/// <summary>
		/// This is the created 2D object.
		/// </summary>
		GameObject				m_2D;

		/// <summary>
		/// The object's maximum scale defaults to 1.
		/// </summary>
		public float m_MaxScale				= 1;	//!< オプジェクトの最大スケール

		//-------------------------------------------------------------------------------------
		//!< 文字列を作成する
		public void createMessage( GameObject parent, Vector3 offset )
		{
		}
		
		//-------------------------------------------------------------------------------------
		//!< アトラスを作成する
		public void createAtlas( string name, Vector3 offset )
		{
		}
		
		//-------------------------------------------------------------------------------------
		//!< start
		void Start()
		{
		}
		
		//-------------------------------------------------------------------------------------
		//!< update	
		void Update()
		{
		}
		
		//-------------------------------------------------------------------------------------
		//!< 開始
		public void start()
		{
		}
	}
}
