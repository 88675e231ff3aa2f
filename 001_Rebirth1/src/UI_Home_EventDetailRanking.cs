using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;
using Rebirth1.Sys;

public class UI_Home_EventDetailRanking : MenuContents,
	Rebirth1.Network.GetRankingListener.IEventListener
{
	// 一度に表示する順位の数
	private const int RANKING_LIMIT = 10;

	[SerializeField]
	private UILabel						rankingLabel;
	
	private EventInfo EventInfoData;

	public override void onEnter(CompleteEventHandler handler)
	{
		// Reads the EventInfo that the Home banner tap left in gv.
		setData(gv.Instance.EventInfoData);
    }

	private void setData(EventInfo eventInfo)
	{
		this.EventInfoData = eventInfo;
		rankingLabel.text = "";
		RequestHelper.getRanking(this, (int)eventInfo.EventMenuType, RANKING_LIMIT, 0);
	}

	/// <summary>
	/// One line per rank, in the order the server ranked them.
	/// </summary>
	public void onGetRanking(GetRankingResponse response)
	{
		System.Text.StringBuilder text = new System.Text.StringBuilder();
		foreach (GetRankingResponse.Ranking ranking in response.RankingList)
		{
			text.AppendLine(ranking.RankingNo + " " + ranking.Name + " Lv " + ranking.Level + " " + ranking.RankingValue);
		}
		rankingLabel.text = text.ToString().TrimEnd();
	}

	public void onGetRankingFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onFailedGetRanking);
	}

	private static void onFailedGetRanking(CommonErrorHelper.Type type)
	{
	}

	#region callback

	public void onClick_Back()
	{
		cSe.PlayOneShot(eSeId.DECIDE);
		MenuController.Instance.back();

	}
	
	#endregion

}
