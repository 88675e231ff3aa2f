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

	// id のガイドだけを出してアニメを再生する
	public void play(Rebirth1.Chase.eActionGuide id, bool isTutorial)
	{
		int idx = (int)id;
		for (int i = 0; i < m_objs.Length; i++)
		{
			m_objs[i].SetActive(i == idx);
		}
		if (m_anim != null && idx < m_animNames.Length)
		{
			m_anim.Play(m_animNames[idx]);
		}
		m_show = true;
	}
}
