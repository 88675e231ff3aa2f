/*
 * Destroys its own game object in the first frame in which its m_Enemy reference is null.
 */
using UnityEngine;
using Rebirth1.Chase;

public class cChaseEnemyInfo : MonoBehaviour
{
	public cChaseEnemy m_Enemy;

	// Use this for initialization
	void Start()
	{
	}

	void Update()
	{
		if ( m_Enemy == null ) {
			Destroy( gameObject );
			return;
		}
	}
}
