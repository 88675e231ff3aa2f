/*
 * Keeps its own name-to-clips registry next to the Animation component and plays clips by name. It
 * reports the end at once when nothing is left playing.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// キャラクターのアニメーション. 一つの名前に複数のクリップを登録できる.
/// </summary>
public class mb_character_animation : MonoBehaviour
{
	public class cAnimations
	{
		Dictionary<string, List<AnimationClip>> m_clips = new Dictionary<string, List<AnimationClip>>();

		public List<AnimationClip> get(string name)
		{
			List<AnimationClip> clips;
			// Returns null, not an empty list, for a name that was never added.
			return m_clips.TryGetValue(name, out clips) ? clips : null;
		}

		public void add(string name, AnimationClip clip)
		{
			// The list is made with the first clip for a name; later clips with that name are
			// appended, duplicates included.
			if (!m_clips.ContainsKey(name)) {
				m_clips[name] = new List<AnimationClip>();
			}
			m_clips[name].Add(clip);
		}
	}

	cAnimations	m_animations = new cAnimations();
	string		m_newAnimation;

	public void AddClip(AnimationClip clip, string name)
	{
		// A null clip is dropped before either registry sees it.
		if (clip == null) return;
		m_animations.add(name, clip);
		Animation anim = GetComponent<Animation>();
		if (anim != null) {
			anim.AddClip(clip, name);
		}
	}

	public cAnimations getAnimations()
	{
		return m_animations;
	}

	public void setNewAnimation(string name)
	{
		m_newAnimation = name;
	}

	public void playAnimation(string name, System.Action onEnd)
	{
		Animation anim = GetComponent<Animation>();
		if (anim != null) {
			anim.Play(name);
		}
		m_newAnimation = null;
		// 再生が終わっていれば終了を知らせる.
		if (onEnd != null && (anim == null || !anim.isPlaying)) onEnd();
	}
}
