// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the response key names (the same PascalCase names the game's responses use).
public class ServerManager
{
	public static class RetourClassKey
	{
		public const string Result = "Result";
		public const string FeverInfo = "FeverInfo";
	}

	public static class RetirerClassKey
	{
		public const string FeverSuccess = "FeverSuccess";
		public const string FeverInfo = "FeverInfo";
		public const string Id = "Id";
	}
}
