namespace Rebirth1.Sys {

	/// <summary>
	/// Serializable so that Unity can store instances inside assets and components. The width and
	/// height are floats, while the texture size is kept as whole pixels.
	/// </summary>
	[System.Serializable]
	public class cAtlasInfo {
		public string name;
		public float x;
		public float y;
		public float width;
		public float height;
		public int texWid;
		public int texHei;

		public cAtlasInfo(UnityEngine.Texture2D tex, UnityEngine.Rect r) {
		}
		/// <summary>
		/// Copy constructor. It takes another entry as its source.
		/// </summary>
		public cAtlasInfo(cAtlasInfo org) {
		}
	}

	public class cAtlasManager {

		public cAtlasManager(string prefabPath) {
		}
		public cAtlasManager(mbAtlas script) {
			m_script = script;
		}

		private mbAtlas m_script;

		// アトラスの読み込みが済んでいるか.
		public bool Update() {
			return m_script != null;
		}

		public void initMakeMesh() {
		}

		public void makeMesh(cAtlasMeshSpec spec) {
		}

		public void makeMesh(cAtlasInfo info, cAtlasMeshSpec spec) {
		}

		/// <summary>
		/// The origin and its anchor are passed one by one here, rather than as a cAtlasMeshSpec.
		/// </summary>
		public void makeMesh(cAtlasInfo info, float wid, float hei, UnityEngine.Vector3 org, eOriginIs originIs, UnityEngine.Color color) {
		}

		public void makeTileMesh(cAtlasInfo info, float wid, float hei, UnityEngine.Vector3 org, eOriginIs originIs, UnityEngine.Color color) {
		}
	}
}
