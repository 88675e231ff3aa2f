// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the home-screen tips downloader.
namespace Download.Home
{
	public class TipsDownloader
	{
		private static TipsDownloader sharedInstance = new TipsDownloader();

		public static TipsDownloader SharedInstance
		{
			get { return sharedInstance; }
		}

		/// <summary>This game downloads no tips, so there are none queued to clear.</summary>
		public void clearSooner()
		{
		}
	}
}
