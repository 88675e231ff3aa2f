// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the side-story check result.
public class SideStoryExecutableCheckResult
{
}
