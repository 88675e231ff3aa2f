// Stand-in for NGUI (UIScrollView): see README.md, "Stand-ins".
using UnityEngine;

// Scrolls its content by moving its own object; the visible area is its panel's clip region
// around the place where the view started. Moves are immediate.
public class UIScrollView : MonoBehaviour
{
	public UIProgressBar horizontalScrollBar;

	private UIPanel mPanel;
	private bool mStarted = false;
	private Vector3 mStartPosition;

	public UIPanel panel
	{
		get
		{
			if (mPanel == null)
			{
				mPanel = GetComponent<UIPanel>();
				if (mPanel == null)
				{
					mPanel = gameObject.AddComponent<UIPanel>();
				}
			}
			return mPanel;
		}
	}

	void Awake()
	{
		RecordStart();
	}

	// Keeps where the content is when nothing is scrolled: where the view was first met.
	private void RecordStart()
	{
		if (!mStarted)
		{
			mStarted = true;
			mStartPosition = transform.localPosition;
		}
	}

	// How far the content has been scrolled from where the view started.
	internal Vector3 scrolled
	{
		get { return mStarted ? transform.localPosition - mStartPosition : Vector3.zero; }
	}

	public void ResetPosition()
	{
		RecordStart();
		transform.localPosition = mStartPosition;
	}

	public void MoveRelative(Vector3 relative)
	{
		RecordStart();
		transform.localPosition += relative;
	}

	// There is no spring: moves end where they are made.
	public void DisableSpring()
	{
	}

	// Moves the content back so that it covers the clip region (or, when smaller, lies inside it)
	// along the axes asked for. Returns whether it had to move.
	public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
	{
		Vector4 clip = panel.baseClipRegion;
		Vector2 min;
		Vector2 max;
		if (clip.z <= 0f || clip.w <= 0f || !CalculateBounds(out min, out max))
		{
			return false;
		}

		float x = horizontal ? ConstrainOffset(min.x, max.x, clip.x - clip.z * 0.5f, clip.x + clip.z * 0.5f) : 0f;
		float y = vertical ? ConstrainOffset(min.y, max.y, clip.y - clip.w * 0.5f, clip.y + clip.w * 0.5f) : 0f;
		if (x == 0f && y == 0f)
		{
			return false;
		}
		transform.localPosition += new Vector3(x, y, 0f);
		return true;
	}

	// Sets the horizontal scroll bar to how far the content is scrolled, from 0 (left) to 1 (right).
	public void UpdateScrollbars(bool recalculateBounds)
	{
		Vector4 clip = panel.baseClipRegion;
		Vector2 min;
		Vector2 max;
		if (horizontalScrollBar == null || !CalculateBounds(out min, out max))
		{
			return;
		}

		float hidden = (max.x - min.x) - clip.z;
		float left = clip.x - clip.z * 0.5f;
		horizontalScrollBar.value = hidden > 0f ? (left - min.x) / hidden : 0f;
	}

	// Offset along one axis that brings [min, max] over [clipMin, clipMax].
	private static float ConstrainOffset(float min, float max, float clipMin, float clipMax)
	{
		if (max - min <= clipMax - clipMin)
		{
			if (min < clipMin)
			{
				return clipMin - min;
			}
			if (max > clipMax)
			{
				return clipMax - max;
			}
		}
		else
		{
			if (min > clipMin)
			{
				return clipMin - min;
			}
			if (max < clipMax)
			{
				return clipMax - max;
			}
		}
		return 0f;
	}

	// The rectangle of the active widgets below this object, where the view's start position is
	// the origin (the content has moved by the scroll offset).
	private bool CalculateBounds(out Vector2 min, out Vector2 max)
	{
		RecordStart();
		min = Vector2.zero;
		max = Vector2.zero;
		bool found = false;
		Vector3 offset = transform.localPosition - mStartPosition;
		foreach (UIWidget widget in GetComponentsInChildren<UIWidget>())
		{
			Vector3 centre = offset;
			for (Transform t = widget.transform; t != transform; t = t.parent)
			{
				centre += t.localPosition;
			}
			Vector2 low = new Vector2(centre.x - widget.width * 0.5f, centre.y - widget.height * 0.5f);
			Vector2 high = new Vector2(centre.x + widget.width * 0.5f, centre.y + widget.height * 0.5f);
			if (found)
			{
				low = new Vector2(Mathf.Min(min.x, low.x), Mathf.Min(min.y, low.y));
				high = new Vector2(Mathf.Max(max.x, high.x), Mathf.Max(max.y, high.y));
			}
			min = low;
			max = high;
			found = true;
		}
		return found;
	}
}
