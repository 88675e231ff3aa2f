// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the mission-select component manager.
public class ComponentSelectManagr
{
	public bool isCombine;
	public int DisplayMode;

	/// <summary>This game has no such components to activate.</summary>
	public void activateAllComponent()
	{
	}
}
