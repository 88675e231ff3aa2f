/*
 * Each frame pulls this object across the ground plane so it stays within m_Radius of each target,
 * keeping its own height.
 */
using UnityEngine;

public class mbChaseColliderMove : MonoBehaviour {

	public GameObject[] m_Target;	//ターゲットオブジェクト
	public float		m_Radius;	//半径のみ設定可能
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	public void Update ()
	{
		//無効なら無視
		if(enabled == false) {
			return;
		}
		Vector3 pos = transform.position;
		
		for( int i = 0; i < m_Target.Length; ++i ) {
			Vector3 target = m_Target[i].transform.position;
		
			Vector3 s = new Vector3( pos.x, 0.0f, pos.z );
			Vector3 e = new Vector3( target.x, 0.0f, target.z );
		
			float dist = Vector3.Distance( s, e );
		
			if( dist > m_Radius ) {
				// Moves to the point m_Radius short of the target: self at (0, 0), target at (10,
				// 0) and radius 4 give (6, 0). pos is read once, so each target is measured from
				// the start position and the last target that moves the object wins.
				Vector3 p = s + ( ( ( e - s ) / dist ) *  (dist-m_Radius) );
				transform.position = new Vector3( p.x, pos.y, p.z );
			}
		}
	}
}
