/*
 * Holds a scale factor for a light's texture, default 1.
 */
using UnityEngine;

namespace Common.LightTexture
{
	/// <summary>
	/// ライトのテクスチャの大きさ.
	/// </summary>
	public class LightTexture : MonoBehaviour
	{
		public float Scale = 1.0f;
	}
}
