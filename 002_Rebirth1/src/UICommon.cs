/*
 * A single static PreComposition instance holds the latest composition preview: a success
 * probability, the preview value for weapon, materia and bike, and one great-success flag per
 * kind.
 */
using Rebirth1.Network;

/// <summary>
/// UI共通のデータ
/// </summary>
public class UICommon
{
	/// <summary>
	/// 合成プレビューの結果 (PreComposition のレスポンスで更新)
	/// </summary>
	public static PreComposition PreCompositionResult = new PreComposition();

	public class PreComposition
	{
		public int GreatSuccessProb;
		public PreCompositionResponse.PreWeaponValue PreWeaponResult;
		public PreCompositionResponse.PreMateriaValue PreMateriaResult;
		public PreCompositionResponse.PreBikeValue PreBikeResult;
		public bool IsGrweatSuccessWeapon;
		public bool IsGrweatSuccessMateria;
		public bool IsGrweatSuccessBike;

		/// <summary>
		/// 前回の結果を消す
		/// </summary>
		public void Clear()
		{
			// Puts every field back to its default (0, null or false) so nothing from the previous
			// preview leaks into the next one.
			GreatSuccessProb = 0;
			PreWeaponResult = null;
			PreMateriaResult = null;
			PreBikeResult = null;
			IsGrweatSuccessWeapon = false;
			IsGrweatSuccessMateria = false;
			IsGrweatSuccessBike = false;
		}
	}
}
