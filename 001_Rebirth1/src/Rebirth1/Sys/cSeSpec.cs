using UnityEngine;

namespace Rebirth1.Sys
{
	/// <summary>
	/// Serializable so Unity stores these entries inside cSeSpecObject's m_spec array.
	/// </summary>
	[System.Serializable]
	public class cSeSpec
	{
		public string name;
		public bool is3D;
		public bool isLoop;
		public float pitch;
		public float pan;
		public int limit;
	}
}

public class cSeSpecObject : ScriptableObject
{
	public Rebirth1.Sys.cSeSpec[] m_spec;
}
