using Rebirth1.GM;
using Rebirth1.Sys;
using UnityEngine;

namespace Rebirth1.Sys {
	public class cMissionPlaneObj
	{
		private const int VERT_H_COUNT = 2;

		private const int VERT_V_COUNT = 2;

		private const int VERT_COUNT = 4;

		private const int TRI_VERT_COUNT = 6;

		private const string RES_LOCATION = "Sys/";

		/// <summary>
		/// Two triangles, 0-1-2 and 2-3-0, cover the four corners with the same winding.
		/// TRI_VERT_COUNT is the length of this array.
		/// </summary>
		private int[] TRIANGLES = new int[] {0, 1, 2, 2, 3, 0};

		private Texture m_texture;

		private eOriginIs[] m_OriginIs;

		/// <summary>
		/// Rects in normalized texture space. (0,0,1,1) covers the whole texture.
		/// </summary>
		public Rect[] m_Area;

		private int[] m_AreaIdx;

		private int m_VertexNum;

		private float m_rw;

		private float m_rh;

		private Material m_material;

		private int[] m_Triangles;

		private static cMissionPlaneObj s_default = null;
		public cMissionPlaneObj()
		{
		}

		public cMissionPlaneObj(Texture tex)
		{
			// Without an explicit area the plane uses the whole texture.
			Rect r = new Rect(0, 0, 1f, 1f);
			this.init(tex, new Rect[]{r});
		}

		public cMissionPlaneObj(Texture tex, Rect r)
		{
			// A single rect is wrapped in an array so that every constructor goes through the same
			// init.
			this.init(tex, new Rect[]{r});
		}

		public cMissionPlaneObj(Texture tex, Rect[] r)
		{
			this.init(tex, r);
		}

		public void SetColor (int id, Color c1, Color c2, Color c3, Color c4)
		{
		}

		public void SetColors (Color c1, Color c2, Color c3, Color c4)
		{
		}

		public void SetupUv (int[] idx)
		{
		}

		public void SetupUv (int idx)
		{
		}

		public Texture texture
		{
			get
			{
				return this.m_texture;
			}
			// Replaces the texture only. Existing UVs and mesh are not rebuilt here.
			set
			{
				this.m_texture = value;
			}
		}

		private void init(Texture tex, Rect[] r)
		{
		}

		private void MeshInfoCopy(Vector3[] p, Vector2[] s)
		{
		}

		private void GenMeshSub()
		{
		}

		public void UpdateMesh(GameObject obj, Vector3[] p, Vector2[] s) {
		}

		public void UpdateMesh(GameObject obj) {
		}

		public static void Setup () {
			// Runs once while a GameObject with this exact name exists. The object only marks that
			// the default was built.
			GameObject gameObject = GameObject.Find("cMissionPlaneObj");
			if (gameObject == null) {
				gameObject = new GameObject();
				gameObject.name = "cMissionPlaneObj";
				// Uses the same MissionPanel sprite collection as cMissionPanelObj.
				tk2dSpriteCollectionData tk2dSpriteCollectionData = (tk2dSpriteCollectionData)ResourceLoadManager.instance.get("Sys/Components/MissionPanel", typeof(tk2dSpriteCollectionData));
				Texture texture = tk2dSpriteCollectionData.FirstValidDefinition.material.GetTexture("_MainTex");
				// The default plane spans the full texture and uses UV area 0.
				cMissionPlaneObj.s_default = new cMissionPlaneObj(texture);
				cMissionPlaneObj.s_default.SetupUv(new int[]{0});
				// White at 20% alpha on all four corners.
				cMissionPlaneObj.s_default.SetColors(new Color(1f, 1f, 1f, 0.2f), new Color(1f, 1f, 1f, 0.2f), new Color(1f, 1f, 1f, 0.2f), new Color(1f, 1f, 1f, 0.2f));
			}
		}

		public static void Remove ()
		{
		}
	}
}
