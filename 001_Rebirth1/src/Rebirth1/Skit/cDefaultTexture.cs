/*
 * Supplies Unity's built-in white texture as the default opaque texture.
 */
using UnityEngine;

namespace Rebirth1.Skit
{
	// 既定のテクスチャ.
	public class cDefaultTexture
	{
		// 不透明の白.
		public static Texture opaque {
			get { return Texture2D.whiteTexture; }
		}
	}
}
