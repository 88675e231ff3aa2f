/*
 * Stage 010's event state, with its turn-end event name.
 */
namespace Rebirth1.Chase
{
	/// <summary>
	/// ステージ010 の演出イベント
	/// </summary>
	public class cChaseStage010 : cChaseStageEvent
	{
		public const string ATK01_TURN_END = "Stage010_Turn_End";

		public enum eATACK_EVENT_STATE
		{
			STATE_00 = 0,
		}
	}
}
