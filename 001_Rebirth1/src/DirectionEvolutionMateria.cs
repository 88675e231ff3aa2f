using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Derives from MonoBehaviour directly. Its setData is private, while DirectionEvolutionBike's is
/// public.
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
	private void setData(Materia baseMateria, Materia addMateria, EvolveMateriaResponse response)
	{
	}

	//------------------------------------------
	void Update ()
	{
	}
}
