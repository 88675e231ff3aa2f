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
		}
		
		public void playBarrier(cQtePlayData[] datas ) {
		}
		
		public void play( cQtePlayData[] datas ) {
		}

		public void end() {
		}

		void Start () {
		}

		// Update is called once per frame
		void Update () {
		}

		/// <summary>
		/// Unity may call OnGUI several times per frame, once per GUI event.
		/// </summary>
		void OnGUI() {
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
