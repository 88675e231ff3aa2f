using UnityEngine;

namespace Rebirth1.Sys
{
	public class cMesh
	{
		private Mesh	p_mesh		= null;

		private int[]	p_triangles	= null;

		public cMesh	( Mesh mesh ) {
		}

		public Mesh mesh {
			set {
			}
		}

		public Vector3[] vertices {
			set {
			}
		}

		public Vector2[] uv {
			set {
			}
		}

		public int[] triangles {
			set {
			}
		}

		public Color[] colors {
			set {
			}
		}

		void init ( Mesh mesh ) {
		}

		public void SetColor	( Color color ) {
		}

		public void SetAlpha	( float alpha ) {
			// RGB is forced to white as well, so any tint set earlier is lost.
			SetColor ( new Color ( 1 , 1 , 1 , alpha ) );
		}

		public void Update () {
		}


	}
}
