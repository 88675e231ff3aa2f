using UnityEngine;

/// <summary>
/// 画面の効果音 (並べ替えの箱など) を鳴らす.
/// </summary>
public class UISoundPlayer
{
	public AudioClip audioClipSortBox = Resources.Load<AudioClip>("Sound/UI/sort_box");

	public void play(AudioClip clip)
	{
		Rebirth1.Sys.cSe.PlayOneShot(clip);
	}
}
