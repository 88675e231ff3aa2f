/*
 * Each frame reparents this object under m_Parent, or under m_Parent2 while
 * cBattle.Instance.QuickTime is true. m_LastParent makes sure the transform is reassigned only
 * when the choice changes.
 */
using UnityEngine;
using Rebirth1.GM;

public class cChaseLink : MonoBehaviour
{
	public GameObject m_Parent;
	public GameObject m_Parent2;
	GameObject m_LastParent;

	void Start()
	{
	}

	void Update()
	{
		if( m_Parent == null )
		{
			return;
		}

		GameObject parent = m_Parent;
		if( m_Parent2 != null )
		{
			if( cBattle.Instance.QuickTime == true )
			{
				parent = m_Parent2;
			}
		}
		if( parent != m_LastParent )
		{
			m_LastParent = parent;

			transform.parent = parent.transform;
		}
	}
}
