// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the data repository.
using System;
using System.Collections.Generic;

public class RebirthDataRepository
{
	private static RebirthDataRepository sharedInstance = new RebirthDataRepository();
	private List<Dictionary<string, object>> userMessages = new List<Dictionary<string, object>>();

	public static RebirthDataRepository SharedInstance
	{
		get { return sharedInstance; }
	}

	public StoryMode StoryMode = new StoryMode();
	public GachaResult GachaResult = new GachaResult();
	public ComponentSelectManagr ComponentSelectManager = new ComponentSelectManagr();

	public void addUserMessages(Dictionary<string, object> message)
	{
		userMessages.Add(message);
	}

	/// <summary>Nothing waits on the fever data here, so the after effect runs at once.</summary>
	public void addFeverInfoToRootHash(Action afterEffect)
	{
		afterEffect();
	}
}
