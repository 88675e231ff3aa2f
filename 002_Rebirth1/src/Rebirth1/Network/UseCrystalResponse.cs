using System;
using System.Collections.Generic;
using GameDataEnum;
using GameDataUtil;
using Newtonsoft.Json.Linq;

namespace Rebirth1.Network
{
	public partial class UseCrystalResponse : ResponseBase
	{
		private int greatSuccessProb;
		
		public UseCrystalResponse()
		{
		}
		
		public int GreatSuccessProb
		{
			set { this.greatSuccessProb = value; }
		}
		
		/// <summary>
		/// けっそうをつかったガチャの場合、KSTXに返します
		/// こちらはドラマのシーン生成時にも呼ばれます
		/// 返却用のハッシュを生成するメソッド
		/// </summary>
		private void createFeverInfoData(Dictionary<string, object> feverInfo)
		{
			// Starts scene playback when it is not running, because the current drama step is read
			// right after.
			StoryMode storyMode = RebirthDataRepository.SharedInstance.StoryMode;
			if (storyMode.isScenePlay() == false) storyMode.play();
			
			// ラストのキャラではそもそもドラマが再生されないので、
			DramaStepModel dramaStepModel = storyMode.CurrentDramaStepModel;
			int fromCharacterId = dramaStepModel.FromCharacterData.Id;
			
			SideStoryExecutableCheckResult ssec = storyMode.getIsSideStoryExecutable(fromCharacterId);
			StoryEventResult ser = storyMode.getStoryEvents(fromCharacterId);
			
			// When either check returns null, no is_resonable entry is added at all.
			if (ssec == null || ser == null)
			{
			} else 	if(MissionIsTriggered(ssec, ser) == true) {		// ミッションが開催中かチェック
				feverInfo.Add("is_resonable", true);	// 再生可能なミッション
			}else{
				// 現在開催中のサイドストーリーのミッションなしの場合は、再生不可能ミッションであることを"false"と送る
				feverInfo.Add("is_resonable", false);
			}
		}
		
		public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			// Runs before the result check, so it also runs when the request failed.
			Download.Home.TipsDownloader.SharedInstance.clearSooner ();
			
			// 一応けっそうガチャが使われたけど、当たりじゃなかった場合は特に何もすることはない。
			if(response == null || response.ContainsKey(ServerManager.RetourClassKey.Result) == false || ((bool)response[ServerManager.RetourClassKey.Result]) == false){
				// A missing response, a missing result key or a false result ends here, and
				// neither fever data nor gacha state is touched.
				complete();
				return;
			}
			
			// 大成功だった場合は、
			if ((bool)response[ServerManager.RetirerClassKey.FeverSuccess] == true) {
				// With 100, the roll below passes for any result under 100.
				this.GreatSuccessProb = 100;
			}
			
			// フィーバー演出のデータが返ってきた場合、フィーバー情報を設定
			if (response.ContainsKey(ServerManager.RetourClassKey.FeverInfo) && response[ServerManager.RetourClassKey.FeverInfo] != null) {
				Dictionary<string, object> feverInfo = response[ServerManager.RetirerClassKey.FeverInfo] as Dictionary<string, object>;
				this.createFeverInfoData(feverInfo);
				
				// A mission id of 0 means none, and the key is then left out.
				int missionId = this.missionId();
				if(missionId != 0) {
          feverInfo.Add("mission_id", missionId);
        }
				
				// ミッションの情報を使用して、UserMessagesを生成し
				RebirthDataRepository.SharedInstance.addUserMessages(feverInfo);
			}
			
			if (field == DefaultHttpRequest.DefaultField.MainFlow) {
				GachaGrade lastGachaGrade = GachaRequestCommand.KeepRequest.GachaData.LastGrade;
				// Example: with 30, results below 30 upgrade the grade to Five.
				if (Util.Random (0, 99) < this.greatSuccessProb) {
					lastGachaGrade = GachaGrade.Five;
				}
				DebugUtils.tmp (DebugUtils.Type.Gatya, "this.GreatSuccessProb = " + this.greatSuccessProb);
				
				RebirthDataRepository.SharedInstance.GachaResult.setGachaData (Util.ToInt (response [ServerManager.RetirerClassKey.Id]), lastGachaGrade);
				// Reset so no reward character from an earlier draw remains.
				RebirthDataRepository.SharedInstance.GachaResult.RewardCharacterData = null;
				complete ();
				
				// This runs after the completion callback has already run.
				RebirthDataRepository.SharedInstance.addFeverInfoToRootHash(this.afterEffect);
			}else {
        // トライアル中の処理
        if(field == DefaultHttpRequest.DefaultField.SelectMission) {
          // Loading is stopped before the mission select screen is rebuilt.
          this.loadingCommandHelper.forceStopLoading();
          UnityEngine.Debug.Log("結騷詁<<ゥ白¨悪白;や白晶Ｉ白ォ＞¨<Ｓϔ処理＜ミッション選択画面＞");
          
          ComponentSelectManagr componentSelectManager = RebirthDataRepository.SharedInstance.ComponentSelectManager;
          
          // ComponentSelectManagerのmissionInfoデータが不正なとこ意外はoldなmissionSelectManager
          // を参照していないため、後は
          MissionSelectScene.SharedInstance.switchMissionSelectManager(componentSelectManager.isCombine);
          // The manager is switched first so the display mode applies to the newly selected one.
          MissionSelectScene.SharedInstance.Manager.switchDisplayMode(componentSelectManager.DisplayMode);
          
          componentSelectManager.activateAllComponent();
          
          // oldな値の参照を参照しないように、ゴリ押しでメッセージを暗殺
          if (PopupWindowBase.sharedManager.WindowStatus != PopupWindowBase.STATUS.CLOSED) PopupWindowBase.sharedManager.closeWindow();
          
          complete();
        } else {
          complete();
        }
      }
		}
	}

}
