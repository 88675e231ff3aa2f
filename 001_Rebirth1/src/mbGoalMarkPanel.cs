/*
 * Goal mark view holding a target, its owner panel and its renderers; the offset setter discards
 * the value.
 */
using UnityEngine;
using Rebirth1.Sys;

public class mbGoalMarkPanel : MonoBehaviour
{
	Transform m_target;
	Rebirth1.Chase.cGoalMarkPanel m_panel;
	GameObject m_targetObj;
	Renderer[] m_renderer;
	public Transform target { set { m_target = value; }  }
	public UnityEngine.Vector3 offset { set {} }
	public Rebirth1.Chase.cGoalMarkPanel panel { set { m_panel = value; }	}

	void Awake()
	{
	}

	void Update()
	{
	}
	
	private void updatePosition()
	{
	}

	public void SetVisible( bool f )
	{
	}

	public void Kill()
	{
	}
}
