/*
 * Holds a reference object, two visibility lengths, a minimum distance and an array for
 * cChaseCollision components.
 */
using UnityEngine;

public class cChaseShutter : MonoBehaviour
{
	public GameObject m_ReferObject;
	public float m_MaxLen;		// このあたりから見える(縦延長)
	public float m_MinLen;		// このあたりから見えなくなる
	public float m_DistanceMin;

	cChaseCollision[]		m_ccs;

	void Awake()
	{
	}

	void Start()
	{
	}

	void Update()
	{
	}

	void OnDestroy()
	{
	}
}
