// Stand-in for the Unity engine (Camera): see README.md, "Stand-ins".
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	// Keeps its settings and projects points; nothing is drawn.
	public class Camera : Behaviour
	{
		private static readonly List<Camera> s_Cameras = new List<Camera>();

		public Camera()
		{
			s_Cameras.Add(this);
		}

		// The first enabled camera of an active object, in the order they were made.
		public static Camera main
		{
			get
			{
				s_Cameras.RemoveAll(c => c == null);
				return s_Cameras.Find(c => c.enabled && c.gameObject != null && c.gameObject.activeInHierarchy);
			}
		}

		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float fieldOfView { get; set; } = 60f;
		public float depth { get; set; }
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;

		// The viewport, in parts of the screen.
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);

		public int pixelWidth
		{
			get { return Mathf.RoundToInt(rect.width * Screen.width); }
		}

		public int pixelHeight
		{
			get { return Mathf.RoundToInt(rect.height * Screen.height); }
		}

		private float aspect
		{
			get { return pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f; }
		}

		// Half the view's height at one unit of distance (perspective) or in all (orthographic).
		private float HalfHeight(float distance)
		{
			return orthographic ? orthographicSize : distance * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
		}

		// Pixels from the bottom left of the screen; z is the distance in front of the camera.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 v = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float halfHeight = HalfHeight(v.z);
			if (halfHeight == 0f)
			{
				halfHeight = 1f;
			}
			float nx = v.x / (halfHeight * aspect), ny = v.y / halfHeight;
			return new Vector3(rect.x * Screen.width + (nx + 1f) * 0.5f * pixelWidth,
				rect.y * Screen.height + (ny + 1f) * 0.5f * pixelHeight, v.z);
		}
	}
}
