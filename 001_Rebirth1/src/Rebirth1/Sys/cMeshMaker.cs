using UnityEngine;
using System.Collections.Generic;

namespace Rebirth1.Sys
{

	public class cMeshMaker
	{
		private List<int>		p_triangles	= null;

    public cMeshMaker() {
    }

		public List<Vector3> vertices {
			set{
			}
		}
		
		public List<Vector2> uv {
			set{
			}
		}
		
		public List<int> triangles {
			set{
			}
		}

		public List<Color> colors {
			set{
			}
		}
		
		public void Clear()
		{
		}

		public void AddRectVertices( float x0 , float y0 , float x1 , float y1 , float z )
		{
		}

		public void AddRectUv( float u0 , float v0 , float u1 , float v1 )
		{
		}

		/// <summary>
		/// idx is the index of the rectangle's first vertex.
		/// </summary>
		public void AddRectTriangles( int idx )
		{
		}

		public void AddRectColors( Color color ){
		}

		public void AddVert( Vector3 p , Vector2 t , Color col )
		{
		}

		public void AddTriangles( int idx0 , int idx1 , int idx2 )
		{
		}
	}
}
