/*
 * Timed state machine for buttons. Something else sets m_buttonStat to TOUCH or TAP. Each Update
 * then calls the hook for that state and moves the state back toward NONE on a timer.
 */
using UnityEngine;

using Rebirth1.Custom;
using Rebirth1.GM;

public class mbButtonBase : MonoBehaviour {
	protected enum eButtonStat {
		NONE,
		TOUCH,
		TAP,
		RELEASE,
	}
	
	protected float EFF_TIME = 0.2f;
	protected float EFF_TIME_HALF;
	protected eButtonStat m_buttonStat;
	protected float m_buttonTime;
	
	public virtual void Start()
	{
		buttonInit();
	}
	
	public virtual void Update()
	{
		// Seconds since m_buttonTime was last stamped. buttonEffect receives it every frame, in
		// every state.
		float buttonDist = Time.time - m_buttonTime;
		
		//常に更新すべき処理（Touch,Tapにかかわらず）
		buttonEffect(buttonDist);
		
		//Touch,Tap時は常時更新すること
		switch (m_buttonStat) {
	        case eButtonStat.TOUCH:
				Touch();
				break;
			case eButtonStat.TAP:
				Tap();
				// After EFF_TIME_HALF seconds in TAP the button goes to RELEASE and restamps the
				// time. RELEASE then lasts EFF_TIME (0.2 s) before it returns to NONE.
				if (buttonDist > EFF_TIME_HALF) {
					m_buttonStat = eButtonStat.RELEASE;
					buttonInit();
					m_buttonTime = Time.time;
				}
				break;
			case eButtonStat.RELEASE:
				Release();
				if (buttonDist > EFF_TIME) {
					m_buttonStat = eButtonStat.NONE;
					buttonInit();
				}
				break;
			case eButtonStat.NONE:
			default:
				break;
		}
	}
	
	protected virtual void buttonInit()
	{
	}
	protected virtual void buttonEffect(float distTime)
	{
	}
	
	public virtual void Touch()
	{
	}
	
	public virtual void Tap()
	{
	}
	
	public virtual void Release()
	{
	}
}
