/*
 * Scales this object every frame so its sphere fills the gap between itself and the target, and
 * gives its effect root the inverse scale so the effect keeps its size. The scale is computed in
 * Update and again in LateUpdate.
 */
using UnityEngine;
using Rebirth1.Chase;
using Rebirth1.GM;

public class mbChaseColliderResize : MonoBehaviour {

	// 他オブジェクトの Sphere Collider とくっつくくらいにリサイズ	

	public GameObject m_Target;		//ターゲットオブジェクト
	public float	m_MyRadius;		//自分の radius	
	public float	m_TargetRadius;	//ターゲットの radius	
	public bool	m_Look;				//ターゲットを凝視
	private bool	m_UpdateDone;	//本来 update で行うけど
									//update が先で コード阻止 回避出来ないのでlate updateでうごかす
	private Transform	m_EffRoot;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	public void Update ()
	{
		m_UpdateDone = false;
		Vector3	pos = (m_Target.transform.position - gameObject.transform.position);
		// Half the gap between the two surfaces: centres 10 apart with radii 1 and 2 give (10 - 3)
		// * 0.5 = 3.5.
		float	scale =  (pos.magnitude - (m_MyRadius + m_TargetRadius)) * 0.5f;
		// The 0.01 floor covers touching or overlapping spheres and keeps the reciprocal in
		// LateUpdate away from zero.
		if( scale <= 0.0f ) { scale = 0.01f ; }
		gameObject.transform.localScale = new Vector3( scale, scale, scale );
	}
	void LateUpdate()
	{
		if( m_EffRoot == null ) {
			if( gameObject.GetComponent<mbChaseEffect>() && gameObject.GetComponent<mbChaseEffect>().m_EffRoot ) {
				m_EffRoot = gameObject.GetComponent<mbChaseEffect>().m_EffRoot.transform;
			}
			else {
				m_EffRoot = gameObject.transform;
			}
		}
		// With scale 3.5 the effect root gets about 0.286, so its world size stays the same; when
		// no mbChaseEffect root exists this is the object itself, and the next lines overwrite it.
		m_EffRoot.localScale = new Vector3( 1.0f/gameObject.transform.localScale.x, 1.0f/gameObject.transform.localScale.y, 1.0f/gameObject.transform.localScale.z );
		
		Vector3	pos = (m_Target.transform.position - gameObject.transform.position);
		float	scale =  (pos.magnitude - (m_MyRadius + m_TargetRadius)) * 0.5f;
		if( scale <= 0.0f ) { scale = 0.01f ; }
		gameObject.transform.localScale = new Vector3( scale, scale, scale );
	}
}
