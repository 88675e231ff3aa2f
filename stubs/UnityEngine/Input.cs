// Stand-in for the Unity engine (Input, Touch, TouchPhase): see README.md, "Stand-ins".
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
	}

	// One finger, fed by the host's touch and drag commands one frame at a time; the mouse
	// (button 0) follows the finger.
	public static class Input
	{
		private static readonly Queue<Touch> s_Queue = new Queue<Touch>();
		private static Touch[] s_Touches = new Touch[0];
		private static Vector3 s_MousePosition;
		private static bool s_ButtonDown;
		private static bool s_Button;
		private static bool s_ButtonUp;

		public static Touch[] touches
		{
			get { return (Touch[])s_Touches.Clone(); }
		}

		public static Vector3 mousePosition
		{
			get { return s_MousePosition; }
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && s_ButtonDown;
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && s_Button;
		}

		internal static int QueuedFrames
		{
			get { return s_Queue.Count; }
		}

		// As the engine reports a finger: Began on its first frame (no delta), then one frame per
		// step on the way from from to to (Moved, with the step as deltaPosition), held still there
		// for hold frames (Stationary), and Ended on the frame it lifts.
		internal static void QueueDrag(Vector2 from, Vector2 to, int steps, int hold)
		{
			Queue(from, Vector2.zero, TouchPhase.Began);
			Vector2 last = from;
			for (int i = 1; i <= steps; i++)
			{
				Vector2 p = from + (to - from) * ((float)i / steps);
				Queue(p, p - last, p == last ? TouchPhase.Stationary : TouchPhase.Moved);
				last = p;
			}
			for (int i = 0; i < hold; i++)
			{
				Queue(to, Vector2.zero, TouchPhase.Stationary);
			}
			Queue(to, Vector2.zero, TouchPhase.Ended);
		}

		private static void Queue(Vector2 position, Vector2 delta, TouchPhase phase)
		{
			Touch t = new Touch();
			t.position = position;
			t.deltaPosition = delta;
			t.phase = phase;
			s_Queue.Enqueue(t);
		}

		internal static void NextFrame()
		{
			if (s_Queue.Count == 0)
			{
				s_Touches = new Touch[0];
				s_ButtonDown = s_Button = s_ButtonUp = false;
				return;
			}
			Touch t = s_Queue.Dequeue();
			s_Touches = new Touch[] { t };
			s_MousePosition = t.position;
			s_ButtonDown = t.phase == TouchPhase.Began;
			s_ButtonUp = t.phase == TouchPhase.Ended;
			s_Button = !s_ButtonUp;
		}

		internal static void Reset()
		{
			s_Queue.Clear();
			s_Touches = new Touch[0];
			s_MousePosition = Vector3.zero;
			s_ButtonDown = s_Button = s_ButtonUp = false;
		}
	}
}
