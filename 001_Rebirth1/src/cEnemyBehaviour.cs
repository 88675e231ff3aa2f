/*
 * Copies the dead flag set through SetDead into the Animator's "dead" bool every frame.
 */
using UnityEngine;

public class cEnemyBehaviour : MonoBehaviour
{
	Animator m_Anim = null;
	bool m_Dead = false;

	public void SetDead( bool val )
	{
		m_Dead = val;
	}
	
	void Start()
	{
		m_Anim = GetComponent<Animator>();
	}

	void Update()
	{
			/// 死亡シーケンス発動
			m_Anim.SetBool( "dead", m_Dead );
		
	}
}
