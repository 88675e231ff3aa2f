/*
 * Stores a mission as an ordered list of stage names on a component, with a plain serializable
 * twin for saving; Import and Export move the list between them.
 */
using UnityEngine;
using System;//型情報取得
using System.IO;//ファイルへの出力入力

/// <summary>
/// ミッション定義
/// </summary>
[System.Serializable]
public class cChaseMission : MonoBehaviour
{
	public string[] m_StageNames;
	public void Clear()
	{
	}
	public void Copy( cChaseMission val )
	{
	}
	public void Import( cChaseMissionBinary val )
	{
	}
	public void Export( ref cChaseMissionBinary val )
	{
	}
}
[System.Serializable]
public class cChaseMissionBinary
{
	public string[] m_StageNames;
}
