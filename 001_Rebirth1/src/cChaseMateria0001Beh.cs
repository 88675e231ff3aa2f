using Rebirth1.Chase;
using Rebirth1.Duel;
using Rebirth1.GM;
using UnityEngine;

public class cChaseMateria0001Beh : MonoBehaviour
{
	/// <summary>
	/// Shot interval. The 0003 behaviour uses 1 and the 0004 behaviour uses 0.1.
	/// </summary>
	private const float INTERVAL_TIME = 0.3f;
	
	public cMateriaAction m_MateriaAction;
	
	public eMateria m_ID;
	
	public bool m_Done;
	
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
