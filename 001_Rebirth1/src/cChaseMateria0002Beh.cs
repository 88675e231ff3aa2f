using Rebirth1.GM;
using UnityEngine;

public class cChaseMateria0002Beh : MonoBehaviour
{
	/// <summary>
	/// Constant z offset of 15, the same for every instance.
	/// </summary>
	private const float OFFSET_POSZ = 15;
	
	public cMateriaAction m_MateriaAction;
	
	public cMakeMap mm;
	
	private void Start()
	{
	}
	
	private void Update()
	{
	}
}
