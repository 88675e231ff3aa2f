using Rebirth1.Chase;
using Rebirth1.Duel;
using Rebirth1.GM;
using UnityEngine;

public class cChaseMateria0004Beh : MonoBehaviour
{
	/// <summary>
	/// Shortest shot interval of the behaviours: 0.1, against 0.3 and 1.
	/// </summary>
	private const float INTERVAL_TIME = 0.1f;
	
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
