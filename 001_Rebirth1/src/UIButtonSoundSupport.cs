/*
 * Plays the inspector clip on the button's NGUI press or click message, whichever reactionType
 * picks, press by default.
 */
using UnityEngine;

/// <summary>
/// ボタンの音を鳴らす時 (押した時か, クリックした時か).
/// </summary>
public class UIButtonSoundSupport : MyMonoBehaviour
{
	public enum ReactionType
	{
		OnPress,
		OnClick,
	}

	[SerializeField]
	private AudioClip clip;

	private ReactionType reactionType = ReactionType.OnPress;

	public void setReactionType(ReactionType type)
	{
		reactionType = type;
	}

	void OnPress(bool isDown)
	{
		// Only the press down sounds, not the release.
		if (isDown && reactionType == ReactionType.OnPress)
		{
			Rebirth1.Sys.cSe.PlayOneShot(clip);
		}
	}

	void OnClick()
	{
		if (reactionType == ReactionType.OnClick)
		{
			Rebirth1.Sys.cSe.PlayOneShot(clip);
		}
	}
}
