/*
 * Holds a stage event's state value, read through GetBuminState.
 */
namespace Rebirth1.Chase
{
	/// <summary>
	/// ステージごとの演出イベントの状態
	/// </summary>
	public class cChaseStageEvent
	{
		protected long m_BuminState;

		public long GetBuminState()
		{
			return m_BuminState;
		}
	}
}
