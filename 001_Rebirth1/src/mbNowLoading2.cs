/*
 * Holds inspector references for the loading screen: the bike and line animations, the progress
 * and loading groups, the gauge mesh, and three text objects.
 */
using UnityEngine;

public class mbNowLoading2 : MonoBehaviour
{
	// Unity3D Object ---------------------
	public Animation m_bikeAnim;
	public Animation m_lineAnim;
	
	public GameObject m_progress;
	public GameObject m_loading;
	
	// Mesh
	public GameObject m_gauge;
	
	// Texts
	public GameObject m_progressText;
	public GameObject m_percentText;
	public GameObject m_loadingText;

	void Awake()
	{
	}
	
	void Start()
	{
	}
	
	void Update () {
	}
}
