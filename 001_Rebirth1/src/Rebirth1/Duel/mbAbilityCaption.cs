using UnityEngine;

namespace Rebirth1.Duel {
	public class mbAbilityCaption : MonoBehaviour {
		
		const float DELAY_TIME = 0.125f;
		const float DISP_TIME = 3f;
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
			// The 0.125 s delay runs before the display clock starts, so the caption lives about
			// 0.125 + 3 + 0.0825 = 3.2075 s in all.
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
