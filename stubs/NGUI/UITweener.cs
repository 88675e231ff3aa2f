// Stand-in for NGUI (UITweener, the base of the Tween* components): see README.md, "Stand-ins".
using UnityEngine;

// A tween that is enabled jumps to its end state at the next frame and turns itself off.
public abstract class UITweener : MonoBehaviour
{
	void Update()
	{
		Sample(1f);
		enabled = false;
	}

	// Puts the tween back to its start state.
	public void ResetToBeginning()
	{
		Sample(0f);
	}

	// Applies the state at factor 0 (start) to 1 (end).
	protected abstract void Sample(float factor);
}
