/*
 * Limit gauge view. Each Update sets the gauge width from m_rate and blinks the title through a
 * per-instance material copy whenever the title is not meant to stay shown, or the gauge is full.
 * It also applies the m_effectOn flags to the effect objects each frame.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;

public class mbLimitPanel : MonoBehaviour
{
	private const float BLINK_TIME = 1.0f; // ブリンクにかかる時間(秒)
	private const float LIMIT_G_WID = 284.0f; // ゲージの幅

	public GameObject m_gauge;
	public GameObject m_title;
	public GameObject m_titleb;
	public GameObject[] m_effect;
	public GameObject m_flash;
	public GameObject m_push;

	private float m_rate;			// %
	private bool m_titleVisible;	// 表示するかどうか
	private bool m_titleActive;		// 意図した表示かどうか
	private float m_blinkTime;		// ブリンクから戻ってきた時の残り時間
	private Material m_titleMaterial;

	private int m_effectSize;
	private bool[] m_effectOn;

	void Awake()
	{
		m_rate = 0.0f;
		m_titleVisible = false;
		m_titleActive = false;
		m_blinkTime = 0.0f;
		// Copying the material lets colour changes affect only this title, and OnDestroy destroys
		// that copy.
		m_titleMaterial = new Material(m_titleb.GetComponent<Renderer>().material);
		m_titleb.GetComponent<Renderer>().material = m_titleMaterial;

		m_effectSize = m_effect.Length;
		m_effectOn = new bool[m_effectSize];
		// All effects start off.
		for( int i=0;i<m_effectSize;i++ ) m_effectOn[i] = false;
	}

	void OnDestroy()
	{
		if( m_titleMaterial!=null ){
			Material.Destroy( m_titleMaterial );
			m_titleMaterial = null;
		}
	}

	void Update()
	{
		if( m_gauge!=null ) {
			// Width scales linearly, e.g. rate 0.5 gives 142.
			m_gauge.transform.Local().Dimensions( LIMIT_G_WID*m_rate, 0 );
		}
		if( m_title!=null ) {
			
			// タイトルが常に表示される使われ方じゃない場合
			if( !m_titleActive || m_rate>=1.0f ) {
				m_blinkTime += Rebirth1.Chase.TimeSlip.deltaTime;
				while( m_blinkTime>=1.0f*2 ) m_blinkTime -= 1.0f*2;
				if( m_blinkTime>=1.0f ) {
					m_titleMaterial.SetColor("_Color",new Color(1.0f,1.0f,1.0f,0.2f));
				} else {
					m_titleMaterial.SetColor("_Color",new Color(1.0f,1.0f,1.0f,0.2f+(m_blinkTime/1.0f)*(1.0f-0.2f)));
				}
			}
			// Effect visibility is refreshed only when m_title is assigned.
			updateEffectOn();
		}
	}
	
	// 0.0f .. 1.0f
	public void setGauge( float rate )
	{
	}
	
	// タイトルの表示・非表示を制御する
	public void setTitleVisible( bool f )
	{
	}
	
	private void updateTitleActive()
	{
	}
	
	private void updateEffectOn()
	{
		for( int i=0;i<m_effectSize;i++ ) {
			if( m_effect[i]!=null ) {
				m_effect[i].visible(m_effectOn[i]);
			}
		}
	}
	
	public void setEffectOn( int idx, bool f )
	{
	}
	
	public void doFlash()
	{
	}
}
