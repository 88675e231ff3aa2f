using System;
using GameDataEnum;
using UnityEngine;

public class SocialPlatforms : UniqueComponent<SocialPlatforms>
{	
	private static System.Action<bool> callbackEvent = null;
	private static System.Action<bool> callbackLogin = null;

	protected override void initialize ()
	{
		
	}

	/// <summary>
	/// callbackEvent stays set across calls, while callbackLogin fires once and is then cleared.
	/// </summary>
	private static void processAuthentication(bool isSuccess){
		if (callbackEvent != null) {
			callbackEvent(isSuccess);
		}
		if (callbackLogin != null) {
			callbackLogin(isSuccess);
			callbackLogin = null;
		}
	}

	public void unlockAchievement(string achievementId){
		Social.ReportProgress(achievementId, 100.0f, delegate(bool success) {} );
	}

	public void showLockAchievement(string achievementId){
		Social.ShowAchievementsUI();
	}
	/// <summary>
	/// The achievements screen opens every time the app resumes from pause.
	/// </summary>
	private void OnApplicationPause(bool pauseStatus) {
		if(pauseStatus == false)
			showAchievement();
	}
	public void showAchievement(){
		Social.ShowAchievementsUI();
	}
	public void setup(){}
	public void onStart(){}
	public void onStop(){}
	public void clearError(){}
	public void signin(){}
	public void signout(){}
}
