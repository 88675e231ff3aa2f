using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Common;

using U = UtilityForUnity;
using Rebirth1.Duel;

namespace Rebirth1.Duel{
	public class mbRouletteBonusGauge : MonoBehaviour {
		/// <summary>
		/// None is 0, so m_Phase starts as None until assigned.
		/// </summary>
		public enum ePhase{
			None,
			Open,
			BreakRank,
			Gauge,
			Flash,
			Bonus,
			ReGauge,
			End,
		}
		
		private GameObject m_Frame;
		private GameObject m_Bar;
		private GameObject m_Flash;
		private GameObject m_CurrentNumber;
		private GameObject m_RankIcon;
		private GameObject m_AdditionNumber;

		private mbResultThrough m_ThroughScript;

		private GameObject m_WispPrefab;
		private GameObject m_WispTarget;
		private GameObject m_BreakEffect;
		private GameObject m_GaugeEffect;

		private bool m_IsBonus;
		private bool m_Wait;

		/// <summary>
		/// All three are ints, so a ratio between them needs a float cast to avoid integer
		/// division.
		/// </summary>
		private int m_CurrentValue;
		private int m_PrevValue;
		private int m_MaxValue;

		private int m_AdditionValue;
		private int m_CurrentAdditionValue;

		private cTextObj m_SmallTextGen;

		private ePhase m_Phase;

		/// <summary>
		/// Lower-case start is an ordinary method, not Unity's Start message, so Unity never calls
		/// it itself.
		/// </summary>
		public void start(){
		}

		public void play(){
		}

		public void setup( mbResultThrough through_script, GameObject break_effect, GameObject wisp_effect, GameObject gauge_effect ){
		}

		public void destroy(){
		}

		private void initialize(){
		}

		private void updateGauge( int current ){
		}

		private void updateAdditionNumber(){
		}

		public void EmitLifeStream( GameObject emitter, Vector3 offset, int num, int hp ) {
		}

		/// <summary>
		/// Unity calls Update every frame while the component is enabled.
		/// </summary>
		private void Update() {
		}
	}
}
