using UnityEngine;

namespace Rebirth1.Common
{
	public class mbTextureStore : MonoBehaviour{
		public Texture[]		m_Textures;			// テクスチャー
	}
}
