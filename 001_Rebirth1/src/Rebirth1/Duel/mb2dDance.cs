using UnityEngine;

namespace Rebirth1.Duel
{
	public class mb2dDance : MonoBehaviour 
	{
		//-------------------------------------------------------------------------------------
		public enum ePhase
		{
			/// <summary>
			/// None must stay first because it is the default of m_Phase.
			/// </summary>
			None,
			Wait,
			JumpUp,		
			JumpDown,

			/// <summary>
			/// Max is 4, the number of phases before it.
			/// </summary>
			Max,
		}
		
		//-------------------------------------------------------------------------------------
		public float[]		m_Times;		//!< ×プリミティブ ４つ＝１ｾｯﾄ
		//!< [０］停止時間
		//!< [１］ジャンプの上がる時間
		//!< [２］ジャンプの下がる時間

		ePhase m_Phase = ePhase.None;	//!< フェーズ
		/// <summary>
		/// m_Time is the time within the current phase.
		/// </summary>
		float m_Time = 0;	//!< 時刻
		/// <summary>
		/// The jump end time is tracked separately from m_Time.
		/// </summary>
		float m_EndTime = 0;	//!< ジャンプ用

		/// <summary>
		/// This is public, so it is set in the Inspector. It defaults to 100.
		/// </summary>
		public float m_JumpHeight = 100;	//!< 高さ
		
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

		//-------------------------------------------------------------------------------------
		//!< 色を設定する
		public void setColor( Color color )
		{
		}
	}
}
