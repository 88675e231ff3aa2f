using UnityEngine;
using Rebirth1.Sys;

//=========================================================================================
/*!
 *	@brief mbDuelDebugAwake 
 */
//=========================================================================================

public class mbDuelDebugAwake : MonoBehaviour 
{
	//-------------------------------------------------------------------------------------
	//!< mb awake
	void Awake()
	{
		// All three global objects are created in Awake, before any Start.
		FPSCounter.Instance.CreateGlobalGameObject();
		sysTaskManager.Instance.CreateGlobalGameObject();
		TimeCounter.Instance.CreateGlobalGameObject();
	}
	
	//-------------------------------------------------------------------------------------
	//!< mb udpate
	void Update()
	{
		// Update drives these managers by hand each frame, in a fixed order: task manager, then
		// FPS counter, then time counter.
		sysTaskManager.Instance.Update();
		FPSCounter.Instance.Update();
		TimeCounter.Instance.Update();
	}
}
