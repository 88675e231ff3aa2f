using System;

[Serializable]
public class cChaseStageParamBinary
{
	/// <summary>
	/// The kind is held as text rather than the enum number, so the stored value does not follow
	/// enum renumbering.
	/// </summary>
	public string m_Kind;
	
	public float m_Value;
}
