/*
 * Tags a game object with an integer ID and a kind for other scripts to read.
 */
using UnityEngine;

public class cChaseID : MonoBehaviour
{
	public int		m_ID;
	public int		m_Kind;

	void Start()
	{
	}

	void Update()
	{
	}
}
