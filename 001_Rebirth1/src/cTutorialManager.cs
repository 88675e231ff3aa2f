/*
 * Gives the tutorial component through instance() and instanceExist(); no code here assigns
 * s_Instance, so instance() returns null and instanceExist() false.
 */
using UnityEngine;

/// <summary>
/// チェイスのチュートリアルの管理 (cChasePlayer が呼ぶ. チュートリアルは作られないので, 居ない)
/// </summary>
public class cTutorialManager : MonoBehaviour
{
	private static cTutorialManager s_Instance = null;

	public static cTutorialManager instance()
	{
		return s_Instance;
	}

	public static bool instanceExist()
	{
		return s_Instance != null;
	}

	public void setActiveButtonL(bool val)
	{
	}
}
