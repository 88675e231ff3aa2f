
namespace Rebirth1.Duel
{
	/// <summary>
	/// AssetBundleアセットパス定義
	/// </summary>
	public class AssetPaths
	{
		/// <summary>QTE演出成功の効果音</summary>
		public const string SE_QTE_PERFECT    = "Assets/ABResources/Sound/Se/sys/se_sys_perfect.wav";
		/// <summary>QTE演出良の効果音</summary>
		public const string SE_QTE_GOOD       = "Assets/ABResources/Sound/Se/sys/se_sys_good.wav";
		/// <summary>QTE演出ミスの効果音</summary>
		public const string SE_QTE_MISS       = "Assets/ABResources/Sound/Se/sys/se_sys_miss.wav";
		/// <summary>QTE演出バリア開放の効果音</summary>
		public const string SE_QTE_INTERACTION = "Assets/ABResources/Sound/Se/sys/se_sys_interaction.wav";
	}
}
