/*
 * Keeps this object at a fixed distance from a target along one of the target's axes, optionally
 * making it the target's child at start. The placement runs in LateUpdate through UpdateSub, after
 * every Update of the frame, so it uses the target's rotation for this frame.
 */
using UnityEngine;
using Rebirth1.Chase;
using Rebirth1.GM;

public class mbChaseColliderConnect : MonoBehaviour {

	public GameObject m_Target;		//ターゲットオブジェクト
	public float m_Length;			//親球から Length 移動する
	public eConnectSide	m_Side;		//移動する方向	
	public bool	m_AutoAttach;		//オブジェクトが付けれらた時に自動的に接続する
	public bool	m_OneAction;		//最初にActionしたらfalse
	private bool	m_OneActionDone;
	private bool	m_UpdateDone;	//本来 update で行うけど
									//update が先で コード阻止 回避出来ないのでlate updateでうごかす
	// Use this for initialization
	void Start () {
		if( m_AutoAttach ) {
			if( m_Target != null ) {
				gameObject.transform.parent = m_Target.transform;
			}
		}
	}
	//ここでUpdateの様にコードを書けない為 Updateとして扱い
	void UpdateSub () {
		if(m_OneAction && m_OneActionDone){ return; }
		
		if( m_Target != null ) {
			switch( m_Side ) {
				case eConnectSide.eCS_Front:
					// Writes local position from the target's world-space axis: with m_Length 2
					// and eCS_Back, a target facing +Z puts this object at (0, 0, -2).
					gameObject.transform.localPosition =  m_Target.transform.forward * m_Length;
					break;
				case eConnectSide.eCS_Back:
					gameObject.transform.localPosition = -m_Target.transform.forward * m_Length;
				break;
				case eConnectSide.eCS_Left:
					gameObject.transform.localPosition =  -m_Target.transform.right * m_Length;
				break;
				case eConnectSide.eCS_Right:
					gameObject.transform.localPosition =   m_Target.transform.right * m_Length;
				break;
				case eConnectSide.eCS_Up:
					gameObject.transform.localPosition =     m_Target.transform.up * m_Length;
				break;
				case eConnectSide.eCS_Down:
					gameObject.transform.localPosition =   -m_Target.transform.up * m_Length;
				break;
			}
			if( gameObject.transform.parent == m_Target.transform ) {
				gameObject.transform.localPosition = m_Target.transform.InverseTransformDirection( gameObject.transform.localPosition );
			}
			m_OneActionDone = true;
		}		
	}
	// Update is called once per frame
	void Update () {
		// m_UpdateDone is false from Update until the LateUpdate of the same frame has placed the
		// object.
		m_UpdateDone = false;
		//ここに記述すると update が先で修正出来ないので LateUpdate で行う
	}
	
	void LateUpdate() {
		UpdateSub();
		m_UpdateDone = true;
	}

}
