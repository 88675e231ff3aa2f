using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Derives from MonoBehaviour directly.
/// </summary>
public class DirectionEvolutionMateria : MonoBehaviour
{
	[SerializeField]
	GameObject[]	success;
	[SerializeField]
	GameObject[]	greatSuccess;
	[SerializeField]
	Renderer[]		materiaIconRenderers;
	[SerializeField]
	Renderer[]		materiaIconBgRenderers;

	[SerializeField]
	UIAtlas			bgAtlas;

	/// <summary>
	/// Starts false.
	/// </summary>
	bool			isSetBgTextureSize;

	//------------------------------------------
	public void setData(Materia baseMateria, Materia addMateria, EvolveMateriaResponse response)
	{
	}

	//------------------------------------------
	void Update ()
	{
	}
}
