using Rebirth1.Sys;
using UnityEngine;

namespace Rebirth1.Duel {
	public class mbQuickTimeEvent : MonoBehaviour {
		
		/// <summary>
		/// None is 0, so m_Type reads None until it is assigned.
		/// </summary>
		public enum eDamageType {
			None=0,
			ReCalc,
			RealTime,
			Pinpoint,
		}
		
		cQuickTimeAction[] m_Actions;
		eDamageType m_Type;
		cQteInfomation m_Info;
		cQteBarrier m_Barrier;
		
		public void initialize() {
			m_Info = new cQteInfomation();
			m_Info.reset();
		}

		public bool IsPlaying { get { return m_Actions != null; } }
		
		public void playBarrier(cQtePlayData[] datas ) {
		}
		
		public void play( cQtePlayData[] datas ) {
			m_Type = eDamageType.ReCalc;
			m_Info.reset();
			m_Info.enter();
			m_Actions = new cQuickTimeAction[datas.Length];
			for( int i = 0; i < datas.Length; i++ ) {
				m_Actions[i] = new cQuickTimeActionTap( datas[i].Type );
				m_Actions[i].linkInfomation( m_Info );
				m_Actions[i].setEndTime( datas[i].EndTime );
			}
		}

		public void end() {
			if( m_Actions == null ) return;
			foreach( cQuickTimeAction action in m_Actions ) action.clear();
			m_Actions = null;
			// 倍率でダメージを再計算
			if( m_Type == eDamageType.ReCalc ) Common.CalcData.Damage = (int)( Common.CalcData.Damage * m_Info.DamageRatio );
			m_Type = eDamageType.None;
			m_Info.eject();
		}

		void Start () {
		}

		// Update is called once per frame
		void Update () {
			m_Info.update();
			if( m_Actions == null ) return;
			bool ended = true;
			foreach( cQuickTimeAction action in m_Actions ) {
				action.update();
				ended &= action.IsEnd;
			}
			if( ended ) end();
		}

		/// <summary>
		/// Unity may call OnGUI several times per frame, once per GUI event.
		/// </summary>
		void OnGUI() {
			if( m_Actions == null ) return;
			foreach( cQuickTimeAction action in m_Actions ) action.onGUI();
		}

		//* ヒットしたことを伝える
		public void hit( Vector3 position ) {
		}

		//* 消去
		public void destroy() {
			// 削除
			Destroy(gameObject);
		}
	}
}
