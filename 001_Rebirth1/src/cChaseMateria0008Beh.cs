/*
 * Unity component holding a materia action and a map reference, with a fixed z offset.
 */
using UnityEngine;

using Rebirth1.GM;

public class cChaseMateria0008Beh:MonoBehaviour{
	private const float OFFSET_POSZ=10f;

	public cMateriaAction m_MateriaAction;
	public cMakeMap mm;

	void Start(){
	}

	void Update(){
	}
}
