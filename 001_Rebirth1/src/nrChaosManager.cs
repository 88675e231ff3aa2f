/*
 * Forwards action guide requests to a race view through one shared static instance.
 */
using Rebirth1.Chase;

/// <summary>
/// チェイス中の演出 (アクションガイド)
/// </summary>
public class nrChaosManager
{
	public static nrChaosManager chaosInGame = new nrChaosManager();

	/// <summary>
	/// ガイドを出すレースビュー
	/// </summary>
	public cChaseRaceView m_RaceView;

	public void PlayActionGuideAction(eActionGuide id)
	{
		// Guides are dropped until m_RaceView is set.
		if (m_RaceView != null) {
			m_RaceView.playActionGuide(id, false);
		}
	}
}
