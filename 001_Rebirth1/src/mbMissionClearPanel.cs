/*
 * Mission clear view holding one audio clip assigned in the inspector.
 */
using UnityEngine;

public class mbMissionClearPanel : MonoBehaviour
{
	/***************************************************************
		インスペクタ
	***************************************************************/

	public AudioClip m_clip;

	/***************************************************************
		関数
	***************************************************************/

	void Start()
	{
	}
}
