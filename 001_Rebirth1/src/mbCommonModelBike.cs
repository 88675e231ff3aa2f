/*
 * Bike preview. setBike records a new id. createObj then picks the prefab path for that id, loads
 * it through the base, sets the light texture scale to 3, moves the model to the Common layer, and
 * gives every material changer under Body the cubemap and refreshes it.
 */
using UnityEngine;

using Rebirth1.Common;
using Rebirth1.GM;
using Rebirth1.Duel;
using Rebirth1.Sys;
using Rebirth1.Custom;

public class mbCommonModelBike : mbCommonModelBase {
	public Cubemap	m_cubemap;
	private eBike	m_bike;
	
	protected override void createObj(){
		string prefab_path = "";
		// An id with no path listed here leaves the path empty.
		if(m_bike == eBike.NONE)	prefab_path = "ItemHD/bike_dmy/bike_dmy";
		if(m_bike == eBike.REI)		prefab_path = "ItemHD/bike_rei/bike_rei";
		if(m_bike == eBike.BUSHIN)	prefab_path = "ItemHD/bike_BU/bike_BU";
		if(m_bike == eBike.BUSHIN2)	prefab_path = "ItemHD/bike_BU_x/bike_BU_x";
		if(m_bike == eBike.BUSHIN3)	prefab_path = "ItemHD/bike_BU_GetStrong/bike_BU_GetStrong";
		if(m_bike == eBike.BUSHIN4)	prefab_path = "ItemHD/bike_BU_addition/bike_BU_addition";
		if(m_bike == eBike.DRAGON)	prefab_path = "ItemHD/bike_dragon/bike_dragon";

		createObj( string.Format(prefab_path) );
		Common.LightTexture.LightTexture actCtrl = m_obj.transform.FindChild("mesh/mesh_light").GetComponent<Common.LightTexture.LightTexture>();
		if(actCtrl != null){actCtrl.Scale = 3.0f;}
		// Set after createObj(path), so the Common layer replaces the layer 8 chosen there.
		Utility.SetLayer(m_obj, LayerMask.NameToLayer("Common"));
	
		foreach (MaterialChenger mc in m_obj.transform.FindChild("Body").GetComponentsInChildren<MaterialChenger>()) 
		{
			mc.m_CubemapMat = m_cubemap;
			mc.setupMaterial();
			mc.ChengeMat();
		}
	}
	
	public override void setBike(eBike id){
		// Asking for the current id returns at once without calling destroyObj.
		if(m_bike == id)return;
		
		destroyObj();
		
		m_bike = id;
	}
}
