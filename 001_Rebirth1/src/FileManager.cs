/*
 * Changes the scene through one lazily created FileManager: the name asked for is stored in
 * sysTaskManager.NowScene, then the level of that name is loaded.
 */
using UnityEngine;

//=========================================================================================
/*!
 *	@brief FileManager
 *	シーン切り替え.
 */
//=========================================================================================

public class FileManager
{
	//-------------------------------------------------------------------------------------
	static FileManager	s_instance	= null;

	public static FileManager Instance {
		get {
			if (s_instance == null) {
				s_instance = new FileManager();
			}
			return s_instance;
		}
	}

	//-------------------------------------------------------------------------------------
	public void ChangeScene(string next)
	{
		// NowScene is written first, so it already holds the new name before LoadLevel is asked
		// for the scene.
		sysTaskManager.NowScene = next;
		Application.LoadLevel(next);
	}
}
