using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	public class mb2dBand : MonoBehaviour
	{
		//-------------------------------------------------------------------------------------
		float m_WaitTime = 0;
		/// <summary>
		/// The wait and close times each have an end value.
		/// </summary>
		float m_WaitEnd = 0;
		float m_CloseTime = 0;
		float m_CloseEnd = 0;
		/// <summary>
		/// The band starts closed, so m_IsOpen is false.
		/// </summary>
		bool m_IsOpen = false;
		
		//!< start
		void Start()
		{
		}
		
		//!< update
		void Update()
		{
		}
		
		//!< 待つ
		public void wait( float time )
		{
		}
		
		//!< 閉じる
		public void close( float time )
		{
		}
		
		//!< 開く
		public void open( float time )
		{
		}
	}
}
