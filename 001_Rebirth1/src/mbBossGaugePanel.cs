/*
 * Boss gauge view that follows a target transform. It repositions in Update, and LateUpdate writes
 * the world position again so the gauge sits m_offy below the target once other movement that
 * frame is done. The escort flag hides the HP and guard parts and blocks attack gauge updates.
 * Break level BROKEN hides the guard plate. cBossGaugePanel sends damage by name through
 * SendMessage.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Chase;

public class mbBossGaugePanel : MonoBehaviour
{
	private const float BLINK_TIME = 1.2f;
	private const float BLINK_TIME2 = 0.6f;

	public GameObject m_hpGauge;
	public GameObject m_atkGauge;
	public GameObject m_guard;
	public GameObject m_touch;
	public GameObject m_touch1;
	public GameObject m_touch2;
	
	private Transform m_target;
	
	private Renderer[] m_atkRen;
	private Renderer[] m_hpRen;
	private Renderer[] m_guardRen;
	private Renderer[] m_touchRen;
	private float m_offy;

	private cBossGaugePanel m_panel;
	
	private bool m_show;
	private bool m_isEscort;
	private int m_breakLevel;
	
	private float m_blinkTime;

	private Material m_touch2Mat;
	private float m_blinkTime2;
	
	/// <summary>
	/// Repositions immediately so the gauge does not lag a frame behind a new target.
	/// </summary>
	public Transform target{ set{
		m_target = value;
		updatePosition();
		}	}
	
	/// <summary>
	/// Only y is kept, and it is subtracted from the target's y.
	/// </summary>
	public Vector3 offset{ set{
		m_offy = value.y;
		}	}
	
	public cBossGaugePanel panel{ set{
		m_panel = value;
		}	}
	
	void Awake()
	{
	}
	
	void OnDestory()
	{
		;
	}
	
	void Update()
	{
		updatePosition();

		updateTouch();
	}

	void LateUpdate()
	{
		if( m_show && m_target!=null ) {
		   // Runs only while shown, and uses the target's z as well.
		   this.transform.position = new Vector3(m_target.position.x, m_target.position.y-m_offy, m_target.position.z);
		}
	}
	
	private void updatePosition()
	{
		if(m_target) {
			transform.Orthographic(m_target.position.x, m_target.position.y-m_offy);
		}
	}
	
	private void SetGauge( float rate )
	{
		// While escorting, attack gauge updates are dropped.
		if( m_isEscort ) return;
		if( m_atkGauge!=null ) {
			// rate 0.5 moves the bar up 10 and halves its height.
			m_atkGauge.transform.Local().Position(new Vector3(-25,rate*20,0));
			m_atkGauge.transform.Local().Scale(new Vector3(1,rate,1));
		}

		// 動作していないときはセーフティ
		if( !base.gameObject.activeInHierarchy ) SetVisible(true);
	}

	private void SetVisible( bool f )
	{
		setVisible(f,m_atkRen);
		setVisible(f,m_hpRen);
		setVisible(f,m_guardRen);
		setVisible(f,m_touchRen);
	}

	private void setVisible( bool f, Renderer[] rens )
	{
		// Renderer arrays that were never filled are skipped.
		if( rens==null ) return;
		foreach(Renderer ren in rens) {
			ren.enabled = f;
		}
	}

	private void LockOn( bool f )
	{
	}
		
	private void SetDamage( int damage )
	{
	}
	
	private void SetDamageW1( int damage )
	{
	}
	
	private void SetDamageW2( int damage )
	{
	}
	
	private void SetDamageR1( int damage )
	{
	}
	
	private void SetDamageAB( int damage )
	{
	}
	
	private void SetDamageNE( int damage )
	{
	}

	// 出現演出中 (まだ表示していない)
	public bool IsInitializeProgress()
	{
		return !m_show;
	}

	public void SetEscort( bool f )
	{
		// Repeating the current state returns early, so part visibility is toggled only on a
		// change.
		if( m_isEscort==f ) return;

		m_isEscort = f;
		if( m_isEscort ) {
			if( m_hpGauge!=null ) m_hpGauge.visible(false);
			if( m_guard!=null ) m_guard.visible(false);
		} else {
			if( m_hpGauge!=null ) m_hpGauge.visible(true);
			if( m_guard!=null && m_breakLevel != (int)Rebirth1.GM.cEnemy.eBrakeState.BROKEN ) m_guard.visible(true);
		}
	}
	
	/// <summary>
	/// All three touch objects must be assigned.
	/// </summary>
	private void initTouch()
	{
		m_touch.visible(false);
		m_touch1.visible(false);
		m_touch2.visible(false);
	}

	private void updateTouch()
	{
	}
	
	public void setBreakLevel( int level )
	{
		m_breakLevel = level;
		
		// ブレーク中が解除されたのでプレートを非表示
		if( ( m_guard != null ) && ( m_breakLevel == (int)Rebirth1.GM.cEnemy.eBrakeState.BROKEN ) ) {
			m_guard.visible(false);
		}
	}
}
