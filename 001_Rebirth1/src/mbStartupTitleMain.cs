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
    {
		setup();
	}

	// Update is called once per frame
	void Update()
	{
		// 画面をタッチしたらスタートアップ (ログイン) へ
		if (Input.GetMouseButtonDown(0)) {
			FileManager.Instance.ChangeScene("Startup");
		}
	}

	void setup()
	{
		m_title.SetActive(true);
	}
}
