using UnityEngine;

/// <summary>
/// Hides every object in m_objs at Awake, so every entry must be assigned.
/// </summary>
public class mbActionGuidePanel : MonoBehaviour
{
	public Animation m_anim;
	public string[] m_animNames;
	
	public GameObject[] m_objs;
	
	bool m_show;

	void Awake()
	{
		foreach(GameObject obj in m_objs)
		{
			obj.SetActive(false);
		}
	}

	void Update()
	{
	}
}
