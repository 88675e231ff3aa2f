using System;

/// <summary>
/// Serializable list of named entries. m_Size is stored next to the array, not taken from its
/// length.
/// </summary>
[Serializable]
public class cChaseStageParamsBinary
{
	public int m_Size;
	
	public cChaseStageParamBinary[] m_Data;
}
