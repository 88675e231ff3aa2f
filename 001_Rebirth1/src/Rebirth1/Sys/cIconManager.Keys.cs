namespace Rebirth1.Sys {
	public partial class cIconManager {
		/** メソッド概要 : アトラスのキー (接頭辞 + ID)*/
		private string makeKey(int id, string prefix) {
			return (prefix + id.ToString()).ToLower();
		}

		/** メソッド概要 : AssetBundle のラベル*/
		/** アイコンの種類は接頭辞に表れているので, ラベルはキーと同じにする (onSuccess がラベルで登録する)*/
		private string makeAssetbundleLabel(eIcon icon, int id, string prefix) {
			return makeKey(id, prefix);
		}
	}
}
