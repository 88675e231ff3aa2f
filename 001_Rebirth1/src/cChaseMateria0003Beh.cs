using Rebirth1.Chase;
using Rebirth1.GM;
using UnityEngine;

public class cChaseMateria0003Beh : MonoBehaviour
{
	/// <summary>
	/// One unit between shots, ten times the 0004 behaviour's 0.1.
	/// </summary>
	private const float INTERVAL_TIME = 1;
	
	public cMateriaAction m_MateriaAction;
	
	public int m_FireNum;
	
	public int m_FireCount;
	
	public cMakeMap mm;
	
	private void Start()
	{
	}
	
	private void Update()
	{
	}
}
