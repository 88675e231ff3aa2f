/*
 * HP gauge bar with a main bar and a back bar that lags behind. The back bar waits DelayTime
 * before it starts dropping and then takes ReduceTime to drop, with blinking done through a
 * separate material.
 */
using UnityEngine;
using Rebirth1.Sys;

public class mbHpGaugeParts : MonoBehaviour
{
	private const float DelayTime = 0.75f; // バックゲージ減少開始までの時間
	private const float ReduceTime = 0.75f; // バックゲージ減少にかかる時間
	private const int BAR_WID = 22;

	public GameObject m_hp;
	public GameObject m_wakuL;
	public GameObject m_wakuC;
	public GameObject m_wakuR;
	public GameObject m_barB;
	public GameObject m_barR;
	public float m_wid;
	public bool m_DemoMode;
	public GameObject m_back;
	
	private float m_HideDelayTime;
	private float m_PrevMain;
	private float m_SubRateRemain;
	private float m_SubRateCurrent;
	private float m_SubBarTime;
	
	private float m_left;
	private float m_blinkTime;
	private float m_blinkSpan;
	
	private Material m_blinkMaterial;

	void Awake()
	{
	}
	
	void OnDestroy()
	{
	}
		
	void Update()
	{
	}
	
	public void setWidth( float wid )
	{
	}

	public void setGauge( float rate1, float rate2 )
	{
	}

	public void hideDelay()
	{
	}
	
	public void resetSubGauge()
	{
	}
	
	private void updateBack()
	{
	}

	private void setBackBlink( float rate )
	{
	}
}
