using UnityEngine;

/// <summary>
/// Scene component holding the stage's tuning entries. m_Size is stored apart from m_Data.Length.
/// </summary>
public class cChaseStageParams : MonoBehaviour
{
	public int m_Size;
	
	public cChaseStageParam[] m_Data;
	
	public void SetValue(cChaseStageParam.eStageParamKind kind, float value)
	{
	}
}
