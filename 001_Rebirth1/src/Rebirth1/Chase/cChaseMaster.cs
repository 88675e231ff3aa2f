/*
 * Static chase state: the cut-in counter, the player's front and back limits and the deceleration
 * values, shared by every caller.
 */
namespace Rebirth1.Chase
{
	/// <summary>
	/// チェイス全体の進行値 (カットイン、プレイヤーの前後範囲、減速)
	/// </summary>
	public class cChaseMaster
	{
		/// <summary>
		/// プレイヤーの前後の移動範囲
		/// </summary>
		public class cPlayerPos
		{
			/// <summary>
			/// Defaults come from cChasePlayer's range limits.
			/// </summary>
			public float Front = cChasePlayer.PLAYER_RANGE_MAXZ;
			public float Back = cChasePlayer.PLAYER_RANGE_MINZ;
		}

		/// <summary>
		/// スタート時のカットインのカウンタ
		/// </summary>
		public static int s_CutInCounter = 0;

		private static cPlayerPos s_PlayerPos = new cPlayerPos();
		/// <summary>
		/// One rate per player id, so ids other than 0 and 1 throw IndexOutOfRangeException.
		/// </summary>
		private static float[] s_DecelerationRate = { 1f, 1f };
		private static float s_DecelerationX = 0f;

		public static cPlayerPos GetPlayerPos()
		{
			return s_PlayerPos;
		}

		/// <summary>
		/// 減速中のスティック入力の倍率
		/// </summary>
		public static float GetPlayerDecelerationFixedSizeRate(int id)
		{
			return s_DecelerationRate[id];
		}

		/// <summary>
		/// 減速中のX方向のずれ
		/// </summary>
		public static float GetPlayerDecelerationFixedSizeX()
		{
			return s_DecelerationX;
		}
	}
}
