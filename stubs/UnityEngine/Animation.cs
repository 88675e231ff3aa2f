// Stand-in for the Unity engine (Animation, AnimationClip, AnimationState): see README.md, "Stand-ins".
using System.Collections.Generic;

namespace UnityEngine
{
	// The legacy animation player. Keeps its clips by name; nothing is animated, so a clip that
	// plays jumps to its end at once and the player is never left playing.
	public class Animation : Behaviour
	{
		private readonly Dictionary<string, AnimationClip> m_Clips = new Dictionary<string, AnimationClip>();

		// A clip is over as soon as it starts.
		public bool isPlaying
		{
			get { return false; }
		}

		public AnimationClip GetClip(string name)
		{
			AnimationClip clip;
			return name != null && m_Clips.TryGetValue(name, out clip) ? clip : null;
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			m_Clips[newName] = clip;
		}

		// False when no clip has that name, as Unity has it.
		public bool Play(string animation)
		{
			return GetClip(animation) != null;
		}

		public void CrossFade(string animation)
		{
			Play(animation);
		}

		// Nothing plays, so there is nothing to stop or to sample.
		public void Stop()
		{
		}

		public void Stop(string name)
		{
		}

		public void Sample()
		{
		}
	}

	public class AnimationClip : Object
	{
	}

	public class AnimationState
	{
	}
}
