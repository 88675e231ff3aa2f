/*
 * Damage number view with two number objects and an Animation. playAnim plays a clip by name and
 * ignores the call when no Animation is assigned.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Chase;
using Rebirth1.GM;

public class mbEnemyDamagePanel : MonoBehaviour {
	public GameObject m_numA;
	public GameObject m_numB;

	public Animation m_anim;
	float m_FadeTime;
	string m_AnimName;

	public void playAnim( string name )
	{
		if( m_anim!=null ) {
			m_anim.Play(name);
		}
	}

	void Awake()
	{
	}

	void Start()
	{
	}

	void Update()
	{
	}

	void LateUpdate()
	{
	}

	void OnDestroy()
	{
	}
}
