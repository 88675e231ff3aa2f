using UnityEngine;

namespace Rebirth1.Sys
{
public class cMisc {
	/// <summary>
	/// This is static, so one stored depth is shared by every caller.
	/// </summary>
	static private float w_cameraDepth	= 0;
	
	/** cMisc */
	/** メソッド概要 : Transform情報の正規化 */
	/** 返却値 : なし */
	/** 特記事項 : なし*/
	static public void RegulateTransform( Transform t ) {
    }

	/** cMisc */
	/** メソッド概要 : レイヤー設定 */
	/** 返却値 : なし */
	/** 特記事項 : なし*/
	static public void SetLayerRecursively( GameObject obj , int layer ) {
    }

	/** cMisc */
	/** メソッド概要 : 表示情報 */
	/** 返却値 : なし */
	/** 特記事項 : なし*/
	static public void SetActiveRecursively( GameObject obj , bool f ) {
    }
	
	/** cMisc */
	/** メソッド概要 : レンダラー投影情報 */
	/** 返却値 : なし */
	/** @param   レンダラーモードフラグ*/
	/** 特記事項 : なし*/
	static public void SetEnableRenderer( GameObject obj , bool f ){
    }

	/** cMisc */
	/** メソッド概要 : 色設定 */
	/** 返却値 : なし */
	/** @param   色*/
	/** 特記事項 : なし*/
	static public void SetMaterialColor( GameObject obj , Color color ) {
    }

	/** cMisc */
	/** メソッド概要 : アニメーション開始 */
	/** 返却値 : なし */
	/** 特記事項 : なし*/
	static public void PlayAnimation( GameObject obj ) {
    }

	/** cMisc */
	/** メソッド概要 : 削除処理 */
	/** 返却値 : なし */
	/** @param   削除情報*/
	/** 特記事項 : なし*/
	static public void DestroyObj( ref GameObject obj ) {
    }

	/** cMisc */
	/** メソッド概要 : setChild */
	/** 返却値 : なし */

	static public void SetChild( GameObject obj , float ox, float oy,float oz,GameObject parent ) {
    }

	/** cMisc */
	/** メソッド概要 : 古いメッシュを削除して、新しいメッシュを置換する */
	/** 返却値 : なし */
	/** 特記事項 : なし*/
	static public void ReplaceOld( ref GameObject old_obj , GameObject new_obj ) {
    }

	/** cMisc */
	/** メソッド概要 : メッシュ情報の削除 */
	/** 返却値 : なし */
	/** 特記事項 : なし*/
	public static void DestroyMesh( Component comp ) {
    }

	/** cMisc */
	/** メソッド概要 : Material情報の削除 */
	/** 返却値 : なし */
	/** 特記事項 : なし*/
	public static void DestroyMaterial( Component comp ) {
    }

	/** cMisc */
	/** メソッド概要 : UI共通のFront共通化用のDepth */
	/** 返却値 : なし */
	/** 特記事項 : なし*/
	public static void setUICommonCameraDepth() {
	}

	/** cMisc */
	/** メソッド概要 : UI共通のFront共通化用のDepth */
	/** 返却値 : なし */
	/** 特記事項 : なし*/
	public static void resetUICommonCameraDepth() {
	}

	//------------------------------------------------
	/** メソッド概要 : FastBloomをしてくれる */
	/** 返却値 : なし */
	/** @param   GUIOBJECT*/
	/** 特記事項 : なし*/
	//------------------------------------------------
	public static void enableFastBloom(GameObject obj) {
	}
}
}
