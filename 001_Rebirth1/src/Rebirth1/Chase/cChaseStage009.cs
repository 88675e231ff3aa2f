/*
 * Stage 009's event state, with its turn-end event name.
 */
namespace Rebirth1.Chase
{
	/// <summary>
	/// ステージ009 の演出イベント
	/// </summary>
	public class cChaseStage009 : cChaseStageEvent
	{
		public const string ATK01_TURN_END = "Stage009_Turn_End";

		public enum eATACK_EVENT_STATE
		{
			STATE_00 = 0,
		}
	}
}
