/*
 * Holds an atlas alpha texture in a public field that Unity serializes.
 */
using UnityEngine;

namespace Rebirth1.Sys {
	// アトラスのテクスチャを持つ部品.
	public class mbAtlas : MonoBehaviour {
		public Texture m_Tex_a;		// アルファ用テクスチャ
	}
}
