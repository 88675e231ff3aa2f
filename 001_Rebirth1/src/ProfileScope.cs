/*
 * Logs the time from construction to Dispose in milliseconds, e.g. 0.0125 s logs "name 12.5ms".
 */
using System;
using UnityEngine;

/// <summary>
/// 区間の計測 (生成から Dispose まで).
/// </summary>
public class ProfileScope : IDisposable
{
	string	m_name;
	float	m_start;

	public ProfileScope(string name)
	{
		m_name = name;
		m_start = Time.realtimeSinceStartup;
	}

	public void Dispose()
	{
		Debug.Log(m_name + " " + ((Time.realtimeSinceStartup - m_start) * 1000.0f) + "ms");
	}
}
