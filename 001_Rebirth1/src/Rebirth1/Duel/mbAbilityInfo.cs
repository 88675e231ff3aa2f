using UnityEngine;

namespace Rebirth1.Duel {
	public class mbAbilityInfo : MonoBehaviour {
		
		const float DELAY_TIME = 0f;
		const float DISP_TIME = 2.25f;
		const float FADE_TIME = 0.0825f;
		
		float m_Time;
		float m_Delay;
		
		// Use this for initialization
		void Start () {
			m_Time = 0;
			m_Delay = DELAY_TIME;
		}
		
		// Update is called once per frame
		void Update () {
			// DELAY_TIME is 0, so this branch is never taken and the object is destroyed after
			// about 2.25 + 0.0825 = 2.3325 s.
			if(m_Delay > 0)
			{
				m_Delay -= Time.deltaTime;
				return;
			}
			m_Time += Time.deltaTime;
			// 表示、フェード、除去の管理
			if(m_Time >= DISP_TIME + FADE_TIME)
			{
				Destroy(this.gameObject);
			}
		}
	}
}
