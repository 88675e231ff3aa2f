// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the kept gacha request.
public class GachaRequestCommand
{
	public static GachaRequestCommand KeepRequest = new GachaRequestCommand();

	public Data GachaData = new Data();

	public class Data
	{
		public GachaGrade LastGrade;
	}
}
