namespace Rebirth1.Network
{
	/// <summary>
	/// UseCrystalResponseの残りの部分(サイドストーリーのミッションとフィーバー演出はこのゲームに無い)
	/// </summary>
	public partial class UseCrystalResponse
	{
		private LoadingCommandHelper loadingCommandHelper = new LoadingCommandHelper();

		/// <summary>
		/// What the player holds after the use.
		/// </summary>
		public class Possessions
		{
			public long medal;
		}

		public Possessions possessions;
		
		/// <summary>
		/// サイドストーリーのミッションが開催中か(このゲームでは開催されない)
		/// </summary>
		private bool MissionIsTriggered(SideStoryExecutableCheckResult ssec, StoryEventResult ser)
		{
			return false;
		}
		
		/// <summary>
		/// フィーバーに結びつくミッションのID(0は無し)
		/// </summary>
		private int missionId()
		{
			return 0;
		}
		
		/// <summary>
		/// フィーバー情報の登録後の演出(無し)
		/// </summary>
		private void afterEffect()
		{
		}
	}
}
