/*
 * Holds the Resources path of the custom screen's selection-button effect.
 */
namespace Rebirth1.Custom
{
	// カスタム画面の定義.
	public class cCustomDefineParameter
	{
		public const string EFFECT_BTN_SELECT = "Custom/Effect/Eff_BtnSelect";	// 選択ボタンのエフェクト (Resources)
	}
}
