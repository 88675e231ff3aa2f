using UnityEngine;

namespace Rebirth1.Sys
{
	[System.Serializable]
	public class cVoiceSpec
	{
		public string name;
		public int chara;
		public bool ducking;	// ダッキングの有効無効
	}
}
/// <summary>
/// Asset holding the voice table; each entry is a cVoiceSpec.
/// </summary>
public class cVoiceSpecObject : ScriptableObject
{
	public Rebirth1.Sys.cVoiceSpec[] m_spec;
}
