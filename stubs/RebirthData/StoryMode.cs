// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the story player.
public class StoryMode
{
	private bool scenePlay;

	public DramaStepModel CurrentDramaStepModel = new DramaStepModel();

	public bool isScenePlay()
	{
		return scenePlay;
	}

	public void play()
	{
		scenePlay = true;
	}

	/// <summary>This game has no side stories, so there is never a result.</summary>
	public SideStoryExecutableCheckResult getIsSideStoryExecutable(int characterId)
	{
		return null;
	}

	/// <summary>This game has no story events, so there is never a result.</summary>
	public StoryEventResult getStoryEvents(int characterId)
	{
		return null;
	}
}
