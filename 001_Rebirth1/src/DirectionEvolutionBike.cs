using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour directly, not MyMonoBehaviour.
/// </summary>
public class DirectionEvolutionBike : MonoBehaviour
{
	[SerializeField]
	GameObject[]	success;
	[SerializeField]
	GameObject[]	greatSuccess;
	[SerializeField]
	Renderer[]		bikeIconRenderers;
	[SerializeField]
	Renderer[]		bikeBgIconRenderers;

	[SerializeField]
	UIAtlas						bgAtlas;

	bool						isSetBgTextureSize;

	//------------------------------------------
	public void setData( Rebirth1.Model.Bike baseBike, Rebirth1.Model.Bike materialBike, Rebirth1.Network.OverLimitBikeResponse response )
	{
		bool great = UICommon.PreCompositionResult.IsGrweatSuccessBike;
		foreach( GameObject obj in success )
		{
			obj.SetActive( !great );
		}
		foreach( GameObject obj in greatSuccess )
		{
			obj.SetActive( great );
		}
	}

	//------------------------------------------
	void Update ()
	{
	}
}
