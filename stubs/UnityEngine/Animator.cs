// Stand-in for the Unity engine (Animator, AnimatorStateInfo): see README.md, "Stand-ins".
using System.Collections.Generic;

namespace UnityEngine
{
	// Keeps its parameters and the state last asked for; no controller runs, so a state changes
	// only by CrossFade, at once, and there is never a transition.
	public class Animator : Behaviour
	{
		private readonly Dictionary<int, object> m_Parameters = new Dictionary<int, object>();
		private readonly Dictionary<int, int> m_States = new Dictionary<int, int>();

		public float speed { get; set; } = 1f;

		// Unity's hash of a name: its CRC-32.
		public static int StringToHash(string name)
		{
			uint crc = 0xFFFFFFFFu;
			foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name))
			{
				crc ^= b;
				for (int i = 0; i < 8; i++)
				{
					crc = (crc & 1u) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
				}
			}
			return (int)~crc;
		}

		public void SetTrigger(string name)
		{
			m_Parameters[StringToHash(name)] = true;
		}

		public void SetBool(string name, bool value)
		{
			m_Parameters[StringToHash(name)] = value;
		}

		public void SetFloat(string name, float value)
		{
			m_Parameters[StringToHash(name)] = value;
		}

		public void CrossFade(string stateName, float transitionDuration, int layer)
		{
			CrossFade(stateName, transitionDuration, layer, 0f);
		}

		public void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime)
		{
			m_States[layer < 0 ? 0 : layer] = StringToHash(stateName);
		}

		public bool IsInTransition(int layerIndex)
		{
			return false;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			int state;
			m_States.TryGetValue(layerIndex, out state);
			return new AnimatorStateInfo(state);
		}
	}

	public struct AnimatorStateInfo
	{
		private readonly int m_NameHash;

		internal AnimatorStateInfo(int nameHash)
		{
			m_NameHash = nameHash;
		}

		public int nameHash
		{
			get { return m_NameHash; }
		}
	}

	public class RuntimeAnimatorController : Object
	{
	}

	public class AnimatorOverrideController : RuntimeAnimatorController
	{
	}
}
