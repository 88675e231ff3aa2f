// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the mission-select scene.
public class MissionSelectScene
{
	private static MissionSelectScene sharedInstance = new MissionSelectScene();
	private SelectManager single = new SelectManager();
	private SelectManager combined = new SelectManager();

	public static MissionSelectScene SharedInstance
	{
		get { return sharedInstance; }
	}

	public SelectManager Manager = null;

	public void switchMissionSelectManager(bool isCombine)
	{
		Manager = isCombine ? combined : single;
	}

	public class SelectManager
	{
		private int displayMode;

		public void switchDisplayMode(int mode)
		{
			displayMode = mode;
		}
	}
}
