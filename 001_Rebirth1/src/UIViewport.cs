/*
 * Keeps the attached camera's viewport fitted to the screen area between two world-space markers.
 * When an orthographic source camera is given, it also ties the orthographic size to that camera's
 * screen height. Start completes a half-set marker pair or disables the component, and LateUpdate
 * then recomputes both values every frame, in edit mode as well.
 */
using UnityEngine;

/// <summary>
/// Attaching this script to a camera will lock its size to the specified transforms.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
    /// <summary>
    /// Optional source camera used for the rectangle and target scaling.
    /// </summary>

	public Camera sourceCamera;

    /// <summary>
    /// Top-left transform used to calculate the viewport rectangle.
    /// </summary>

	public Transform topLeft;

    /// <summary>
    /// Bottom-right transform used to calculate the viewport rectangle.
    /// </summary>

	public Transform bottomRight;

    /// <summary>
    /// Optional full-size multiplier, which determines the size of the viewable area.
    /// </summary>

	public float fullSize = 0f;

    /// <summary>
    /// Cache a reference to the camera.
    /// </summary>

	Camera mCam;

	/// <summary>
	/// Validate all of the properties.
	/// </summary>

	void Start ()
	{
		mCam = camera;

		// Runs only when exactly one marker is set, and the missing one falls back to the parent.
		// With neither marker set nothing changes here, and LateUpdate skips the rectangle.
		if ((topLeft != null || bottomRight != null) && (topLeft == null || bottomRight == null))
		{
			Transform container = transform.parent;

			if (container != null)
			{
				if (topLeft == null) topLeft = container;
				if (bottomRight == null) bottomRight = container;
			}
			else
			{
				Debug.LogWarning("Trying to recalculate the Viewport Camera rect, but no container has been set. Game logic should set the top-left and bottom-right target transforms if you want to calculate the rectangle.", this);
				enabled = false;
				return;
			}
		}
	}

	/// <summary>
	/// Update the camera's rectangle and orthographic size.
	/// </summary>

	void LateUpdate ()
	{
		// Automatically calculate the rectangle if the source transforms have been specified
		if (topLeft != null && bottomRight != null)
		{
			// Screen points are divided by the screen size to give the 0..1 rect. Example with a
			// source camera of pixel height 800 on a 1000x800 screen: a top-left point at (100,
			// 600) flips to y = 200, so xMin = 0.1 and yMax = 1 - 200/800 = 0.75.
			Camera src = (sourceCamera != null) ? sourceCamera : mCam;
			float srcHeight = (sourceCamera != null) ? sourceCamera.pixelHeight : Screen.height;
			Vector3 pos = src.WorldToScreenPoint(topLeft.position);
			pos.y = srcHeight - pos.y;

			Rect rt = new Rect();
			rt.xMin = pos.x / Screen.width;
			rt.yMax = 1f - pos.y / Screen.height;

			pos = src.WorldToScreenPoint(bottomRight.position);
			pos.y = srcHeight - pos.y;

			rt.xMax = pos.x / Screen.width;
			rt.yMin = 1f - pos.y / Screen.height;

			mCam.rect = rt;
		}

		// Lock the orthographic size using the specified full size, whatever that may be at the moment
		if (sourceCamera != null && sourceCamera.orthographic)
		{
			// The size is half the screen height times NGUI's pixel-size adjustment for the source
			// camera's rounded pixel height, times fullSize when fullSize is non-zero. For
			// example, an 800-pixel-high screen with adjustment 1 and fullSize 0 gives 400.
			float screenPixelSize = UIRoot.GetPixelSizeAdjustment(Mathf.RoundToInt(sourceCamera.rect.height * sourceCamera.pixelHeight));
			mCam.orthographicSize = Screen.height * 0.5f * screenPixelSize * (fullSize != 0f ? fullSize : 1f);
		}
		else
		{
			// Without an orthographic source camera, the size is reset to 1 on every frame.
			mCam.orthographicSize = 1f;
		}
	}
}
