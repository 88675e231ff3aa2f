using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour directly, while DirectionCreateWeapon derives from MyMonoBehaviour.
/// </summary>
public class DirectionCreateBike : MonoBehaviour
{
	[SerializeField]
	GameObject					greatSuccess;
	[SerializeField]
	Renderer					bikeIconRenderer;
	[SerializeField]
	Renderer					bikeIconBgRenderer;
	[SerializeField]
	UIAtlas						bgAtlas;

	/// <summary>
	/// Starts false.
	/// </summary>
	bool						isSetBgTextureSize;

	//---------------------------------------------------
	//											private
	//---------------------------------------------------

	//------------------------------------------
	private void setData(Rebirth1.Network.CreateBikeResponse response)
	{
	}

	//---------------------------------------------------
	//											Event
	//---------------------------------------------------

	//------------------------------------------
	void Update ()
	{
	}
}
