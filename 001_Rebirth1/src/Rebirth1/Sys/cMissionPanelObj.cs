using Rebirth1.Sys;
using UnityEngine;

namespace Rebirth1.Sys {
	public class cMissionPanelObj {
		/// <summary>
		/// Vertex indices for the inner and outer colour corners. VERT_COUNT sets the size of the
		/// vertex set they index into.
		/// </summary>
		public const int INNER_COL_1 = 16;
		public const int INNER_COL_2 = 17;
		public const int INNER_COL_3 = 18;
		public const int INNER_COL_4 = 19;
		public const int OUTER_COL_1 = 0;
		public const int OUTER_COL_2 = 2;
		public const int OUTER_COL_3 = 8;
		public const int OUTER_COL_4 = 10;
		private const int VERT_H_COUNT = 5;
		private const int VERT_V_COUNT = 5;
		private const int VERT_COUNT = 36;
		private const string RES_LOCATION = "Sys/";
		private int[] m_tmargin;
		private int[] m_vmargin;
		private Texture m_texture;
		private eOriginIs m_OriginIs;
		private float m_PanelWidth;
		private float m_PanelHeight;
		private Material m_material;
		private static cMissionPanelObj s_default;
		private static int[] TRIANGLES = null;
		public cMissionPanelObj() {
		}
		/// <summary>
		/// Takes the first four margin entries and uses them for both margin sets, so margin needs
		/// at least four elements.
		/// </summary>
		public cMissionPanelObj(Texture tex, int[] margin) {
			this.init(tex, new int[]
			{
				margin[0],
				margin[1],
				margin[2],
				margin[3]
			}, new int[]
			{
				margin[0],
				margin[1],
				margin[2],
				margin[3]
			});
		}
		public cMissionPanelObj(Texture tex, int[] tmargin, int[] vmargin) {
			this.init(tex, tmargin, vmargin);
		}
		public void SetInnerColor(Color c1, Color c2, Color c3, Color c4) {
		}
		public void SetOuterColor(Color c1, Color c2, Color c3, Color c4) {
		}
		public void SetShadowColor(Color c2, Color c3, Color c4) {
		}
		private void init(Texture tex, int[] tmargin, int[] vmargin) {
		}
		public void UpdateMesh(GameObject obj, float wid, float hei) {
		}
		/// <summary>
		/// Runs once while a GameObject with this exact name exists. The object only marks that the
		/// default was built.
		/// </summary>
		public static void Setup() {
			GameObject gameObject = GameObject.Find("cMissionPanelObj");
			if (gameObject == null) {
				gameObject = new GameObject("cMissionPanelObj");
				// Needs the MissionPanel sprite collection. Its first valid definition supplies
				// the _MainTex texture.
				tk2dSpriteCollectionData tk2dSpriteCollectionData = (tk2dSpriteCollectionData) ResourceLoadManager.instance.get("Sys/Components/MissionPanel", typeof(tk2dSpriteCollectionData));
				Texture texture = tk2dSpriteCollectionData.FirstValidDefinition.material.GetTexture("_MainTex");
				// Default panel with margins of 15 in the first set and 7 in the second, two
				// entries each.
				cMissionPanelObj.s_default = new cMissionPanelObj(texture, new int[]
				{
					15,
					15
				}, new int[]
				{
					7,
					7
				});
			}
		}
		public static void Remove() {
		}
	}
}
