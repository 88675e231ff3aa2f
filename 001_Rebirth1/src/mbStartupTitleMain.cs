/*
 * mbStartupTitleMain holds a title object and a cUserData, with Start, Update and setup.
 */
using UnityEngine;
using Rebirth1.GM;

public class mbStartupTitleMain : MonoBehaviour
{
	public GameObject m_title;

	cUserData m_userData;

	// Use this for initialization
	void Start()
    {}

	// Update is called once per frame
	void Update()
	{}

	void setup()
	{}
}
