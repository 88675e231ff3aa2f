namespace Rebirth1.Duel
{
	/// <summary>
	/// デュエルの段階 (cSequence). 順番は演出の順
	/// </summary>
	public enum eSequence
	{
		MissionStart = 0,	// cPhaseMissionStart
		BattleDemo,		// cPhaseBattleDemo
		Result,			// cPhaseResult
	}
}
