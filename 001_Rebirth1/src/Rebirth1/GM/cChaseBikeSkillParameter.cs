namespace Rebirth1.GM
{
	/// <summary>
	/// バイクスキルの効果量
	/// </summary>
	public class cChaseBikeSkillParameter
	{
		// ヒートアップ: ブーストのチェイン数の上限を増やす
		public const float BOOST_CHAIN_CNT_MAX_UP = 1.0f;
		// チャージブースト: リミットのたまる速さ
		public const float CHARGE_BOOST_RATE = 1.2f;
	}
}
