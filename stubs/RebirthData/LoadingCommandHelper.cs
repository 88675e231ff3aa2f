// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the loading indicator helper.
public class LoadingCommandHelper
{
	private bool loading;

	public void forceStopLoading()
	{
		loading = false;
	}
}
