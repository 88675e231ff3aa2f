using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Sys;

namespace Rebirth1.Duel {
	/// <summary>
	/// A plain class, not a MonoBehaviour. Unity calls none of its methods, so the owner must drive
	/// start, update and end.
	/// </summary>
	public class cQteBarrier {
		
		const float SHAKE_TIME = 1.25f;
		
		float m_TapTime;
		float m_RestTime;
		float m_ShakeTime;
		
		cQtePlayData[] m_TimingDatas;
		mbQteGuard[] m_GuardQtes;
		
		bool[] m_OpenFlags;
		GameObject m_Parent;
		
		List<GameObject> m_HitBarriers;
		GameObject m_ActiveBarrier;
		GameObject m_ScreenEffectRight;
		GameObject m_ScreenEffectLeft;
		
		GameObject m_HitPrefab;
		GameObject m_BarrierPrefab;
		GameObject m_ScreenEffectPrefab;
		GameObject m_ScreenReactionPrefab;
		GameObject m_Info;
		
		bool m_IsBarrier;
		bool m_FirstFrame;
		bool m_Tapped;
		
		/// <summary>
		/// Lowercase method names: these run only when the owner calls them, not by Unity.
		/// </summary>
		public void start() {
		}

		public void addTimingData( cQtePlayData[] datas ) {
		}

		public void end() {
		}

		//*******************************
		// 更新
		public void update() {
		}


		///* バリアの開放
		void openBarrier( int index ) {
		}

		// ヒットした場所
		public void hit( Vector3 pos ) {
		}
		
		///* 演出し始める
		void openShield( GameObject obj ) {
		}
		
		///* 演出中
		void shakeShield( GameObject obj ) {
		}
		
		///* 演出を終了する
		void closeShield( GameObject obj ) {
		}
	}
}
