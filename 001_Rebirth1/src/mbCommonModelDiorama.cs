/*
 * Builds a combined preview of weapon, character and bike and turns it around a camera target. The
 * setters record ids. createObj loads the weapon prefab, starts the stand animation on it, loads
 * the bike prefab and its materials, and adds a headlight rig for BUSHIN3. Update applies the
 * camera size, rotates the target at a speed that depends on the character, and drives bike lights
 * from a static table keyed by prefab path and looked up by the loaded bike's path. LateUpdate sets the
 * same rotation again and moves the camera onto the target.
 */
using UnityEngine;
using System.Collections.Generic;

using Rebirth1.Common;
using Rebirth1.GM;
using Rebirth1.Duel;
using Rebirth1.Sys;
using Rebirth1.Custom;

public class mbCommonModelDiorama : mbCommonModelBase {
	private const string ANIM_NAME = "STAND";
	public AnimationClip[]	m_bikeAnim	= null;
	public AnimationClip[]	m_charaAnim	= null;
	public Cubemap	m_cubemap;
	/// <summary>
	/// m_cameraSize is the size set in the inspector. w_cameraSize is the value Update applies
	/// every frame, and Awake and setupCamera copy it in.
	/// </summary>
	public float	m_cameraSize;
	
	private eWeapon m_weapon;
	private eCharaId	m_chara;
	private eBike	m_bike;
	private	GameObject	m_cameraTarget;
	
	private	float	w_cameraSize;
	/// <summary>
	/// While true, Update calls createObj.
	/// </summary>
	private bool	m_update;
	/// <summary>
	/// Headlight parts for BUSHIN3, in the order light0, dull_light0, Overall_light0. Null for
	/// every other bike, and the light helpers skip null.
	/// </summary>
	private GameObject[] m_bikeLight = null;
	private int m_bikeLightDelay;
	private string m_bikePath = "";
	
	/// <summary>
	/// Static, so each Awake replaces the table that all dioramas share.
	/// </summary>
	private static Dictionary<string, int> rb;
	
	void Awake()
	{
		w_cameraSize = m_cameraSize;
		// Keys are bike prefab paths. Update matches them against the path of the loaded bike.
		rb= new Dictionary<string, int>(16);
		rb["ItemHD/bike_BU/bike_BU"]				= (int)(g_Enable.DEF | g_Enable.BRT | g_Enable.AFT);
		rb["ItemHD/bike_BU_x/bike_BU_x"]			= (int)(g_Enable.ABS | g_Enable.BRT | g_Enable.AFT);
		rb["ItemHD/bike_BU_GetStrong/bike_BU_GetStrong"]	= (int)(g_Enable.ABS | g_Enable.BRT | g_Enable.AFT);
		rb["ItemHD/bike_BU_addition/bike_BU_addition"]		= (int)(g_Enable.ABS | g_Enable.BRT | g_Enable.AFT);
		rb["ItemHD/bike_dragon/bike_dragon"]		= (int)(g_Enable.ABS | g_Enable.BRT | g_Enable.AFT);
		rb["ItemHD/bike_rei/bike_rei"]				= (int)(g_Enable.ACC | g_Enable.INJ | g_Enable.CRI);
	}

	void Update () {
		// Written every frame, so only w_cameraSize controls the visible size.
		m_camera.orthographicSize = w_cameraSize;
		
		if(m_update){
			createObj();
		}
		
		_setVisible(m_visible);

new ProfileScope("mbCommonModelDiorama:Update");
		
		// KURO turns a full circle every five seconds (72 degrees per second). Any other character
		// turns half as fast.
		if(m_chara == eCharaId.KURO){
			m_cameraTarget.transform.localEulerAngles = new Vector3(0, 360*Time.time*0.2f, 0);
		}else{
			m_cameraTarget.transform.localEulerAngles = new Vector3(0, 180*Time.time*0.2f, 0);
		}
		
		//ライトの点灯
		if(rb.ContainsKey(m_bikePath))
		{
			int rbv = rb[m_bikePath];

			// The stored int is cast back to the enum. Only a value equal to one of the listed
			// members matches a case; any other value leaves the lights as they are.
			switch((g_Enable)rbv){
			case g_Enable.DEF:
				enableBikeLight(m_bikeLight[1], true);
				m_bikeLightDelay	= 1;
				break;
			case g_Enable.ACC:
				enableBikeLight(m_bikeLight[0], true);
				m_bikeLightDelay	= 1;
				break;
			case g_Enable.ABS:
				enableBikeLight(m_bikeLight[0], true);
				m_bikeLightDelay	= 3;
				break;
			case g_Enable.INJ:
				enableBikeLight(m_bikeLight[0], true);
				m_bikeLightDelay	= 1;
				break;
			case g_Enable.CRI:
				enableBikeLight(m_bikeLight[2], true);
				m_bikeLightDelay	= 1;
				break;
			case g_Enable.BRT:
				// Counts down once per frame and turns lights 0 and 2 off only when the count
				// reaches exactly zero. After ABS sets it to 3, three BRT frames turn the lights
				// off. After AFT sets 9999999, that would take about 46 hours at 60 frames per
				// second.
				m_bikeLightDelay	-= 1;
				if(m_bikeLightDelay == 0){
					enableBikeLight(m_bikeLight[0], false);
					enableBikeLight(m_bikeLight[2], false);
				}
				break;
			case g_Enable.AFT:
				enableBikeLight(m_bikeLight[0], true);
				m_bikeLightDelay	= 9999999;
				break;
			}
		}
	}
	
	void LateUpdate(){
		if(m_chara == eCharaId.KURO){
			m_cameraTarget.transform.localEulerAngles = new Vector3(0, 360*Time.time*0.2f, 0);
		}else{
			m_cameraTarget.transform.localEulerAngles = new Vector3(0, 180*Time.time*0.2f, 0);
		}
		
		if(m_camera){
			// Copies the target's world position after this frame's rotation has been set. The
			// camera's rotation is not changed.
			m_camera.transform.position = m_cameraTarget.transform.position;
		}
	}
	
	protected override void createObj(){
		// Cleared first because only the BUSHIN3 branch fills the light array again.
		m_bikeLight	    = null;
		m_bikeLightDelay    = 0;
		
		// Cleared here, so Update calls createObj again only after a setter has changed an id.
		m_update	= false;
		
		
		string prefab_path = "";
		// Weapon path table. NONE and DMY use placeholder prefabs, and an id not listed leaves the
		// path empty.
		if(m_weapon == eWeapon.None)	prefab_path = "WeaponHD/dmy_none/dmy_none";
		if(m_weapon == eWeapon.DMY)		prefab_path = "WeaponHD/dmy/dmy";
		if(m_weapon == eWeapon.WP_0001)	prefab_path = "WeaponHD/WP_0001/WP_0001";
		if(m_weapon == eWeapon.WP_0002)	prefab_path = "WeaponHD/WP_0002/WP_0002";
		if(m_weapon == eWeapon.WP_0003)	prefab_path = "WeaponHD/WP_0003/WP_0003";
		if(m_weapon == eWeapon.WP_0004)	prefab_path = "WeaponHD/WP_0004/WP_0004";
		if(m_weapon == eWeapon.WP_0005)	prefab_path = "WeaponHD/WP_0005/WP_0005";
		if(m_weapon == eWeapon.WP_0006)	prefab_path = "WeaponHD/WP_0006/WP_0006";
		if(m_weapon == eWeapon.WP_0007)	prefab_path = "WeaponHD/WP_0007/WP_0007";
		if(m_weapon == eWeapon.WP_0008)	prefab_path = "WeaponHD/WP_0008/WP_0008";
		if(m_weapon == eWeapon.WP_0009)	prefab_path = "WeaponHD/WP_0009/WP_0009";
		if(m_weapon == eWeapon.WP_0010)	prefab_path = "WeaponHD/WP_0010/WP_0010";
		if(m_weapon == eWeapon.WP_0011)	prefab_path = "WeaponHD/WP_0011/WP_0011";
		if(m_weapon == eWeapon.WP_0012)	prefab_path = "WeaponHD/WP_0012/WP_0012";
		
		createObj( string.Format(prefab_path) );
		Common.LightTexture.LightTexture actCtrl = m_obj.transform.FindChild("mesh/mesh_light").GetComponent<Common.LightTexture.LightTexture>();
		if(actCtrl != null){actCtrl.Scale = 3.0f;}
		
		setChara(m_chara);
		// m_obj still refers to the weapon here, so the stand animation goes on the weapon
		// prefab's Body.
		playAnim(ANIM_NAME);
		
		// The bike path table is the same as the one in mbCommonModelBike.
		if(m_bike == eBike.NONE)	prefab_path = "ItemHD/bike_dmy/bike_dmy";
		if(m_bike == eBike.REI)		prefab_path = "ItemHD/bike_rei/bike_rei";
		if(m_bike == eBike.BUSHIN)	prefab_path = "ItemHD/bike_BU/bike_BU";
		if(m_bike == eBike.BUSHIN2)	prefab_path = "ItemHD/bike_BU_x/bike_BU_x";
		if(m_bike == eBike.BUSHIN3)	prefab_path = "ItemHD/bike_BU_GetStrong/bike_BU_GetStrong";
		if(m_bike == eBike.BUSHIN4)	prefab_path = "ItemHD/bike_BU_addition/bike_BU_addition";
		if(m_bike == eBike.DRAGON)	prefab_path = "ItemHD/bike_dragon/bike_dragon";
		m_bikePath = prefab_path;
		
		
		// Layer 8 is applied to the weapon object before m_obj is replaced.
		if(m_camera)m_camera.gameObject.layer = 8;
		m_obj.SetLayerRecursively(8);
		// From here on m_obj refers to the bike. Visibility, layer calls and the material loop
		// below touch only the bike.
		createObj( string.Format(prefab_path) );
		Utility.SetLayer(m_obj, LayerMask.NameToLayer("Common"));
		
		foreach (MaterialChenger mc in m_obj.transform.FindChild("Body").GetComponentsInChildren<MaterialChenger>()) 
		{
			mc.m_CubemapMat = m_cubemap;
			mc.setupMaterial();
			mc.ChengeMat();
		}
		
		if(m_bike == eBike.BUSHIN3){
			// The headlight rig is a separate prefab at the bike path plus _headlight. It is
			// placed under the scene object Bone_place at 2.3 times scale.
			GameObject root2 = GameObject.Instantiate( ResourceLoader.instance().load(prefab_path+"_headlight") ) as GameObject;
			m_bikeLight = new GameObject[3];
			root2.transform.parent              = GameObject.Find("Bone_place").transform;
			
			root2.transform.localScale              = new Vector3(2.3f, 2.3f, 2.3f);
			// Update depends on this index order: 0 is light0, 1 is dull_light0, 2 is
			// Overall_light0.
			m_bikeLight[0]=root2.transform.FindChild("mesh_camera_light0").gameObject;
			m_bikeLight[1]=root2.transform.FindChild("mesh_camera_dull_light0").gameObject;
			m_bikeLight[2]=root2.transform.FindChild("mesh_camera_Overall_light0").gameObject;
        }
        // Turns every headlight part on. For other bikes the array is null and nothing happens.
        enableBikeLight(m_bikeLight, true);
		m_update	= false;
	}
	
	private void setupCamera(){
		setupCamera(m_cameraSize);
		// Stored so that Update keeps applying the size every frame.
		w_cameraSize = m_cameraSize;
	}

	protected override void destroyObj(){
		// setChara, setWeapon and setBike all call this before storing their id. Changing the
		// character or the bike therefore also resets the weapon to NONE, and the weapon must be
		// set again afterwards.
		m_weapon = eWeapon.None;
	}
	
	private void playAnim(string name){
		if(m_obj == null)return;
		
		AnimationClip[] clips = null;
		// If the first inspector clip is empty, a stand clip is loaded for the current character:
		// kuro for KURO, polym for any other. Otherwise all inspector clips are used. m_charaAnim
		// must have at least one element.
		if(null == m_charaAnim[0]){
			string ClipName = "AnimationClip/chara_"+(m_chara == eCharaId.KURO ? "kuro":"polym")+"/standAnim.anim";
			AnimationClip bc0 = ResourceLoader.instance().load(ClipName) as AnimationClip;
			clips = new AnimationClip[1]{bc0};
		}else{
			clips = m_charaAnim;
		}
		
		mb_character_animation mbchar = m_obj.transform.FindChild("Body").GetComponent<mb_character_animation>();
		
		if(clips != null && mbchar != null){
			foreach(AnimationClip clip in clips){
				// Every clip is added under the same animation name.
				mbchar.AddClip(clip, name);
			}
		}
		// Plays only when the body has an animation under that name after the clips are added.
		if(mbchar != null && mbchar.getAnimations().get(name) != null){
			mbchar.setNewAnimation(name);
			mbchar.playAnimation(name,null);
		}
	}
	
	private void enableBikeLight(GameObject[] lights, bool f)
	{
		if (lights != null)
        {
			foreach(GameObject light in lights){
                enableBikeLight(light, f);
			}
        }
    }

     private void enableBikeLight(GameObject obj, bool f)
     {
		if (obj != null)
		{
            if (f)
            {
                obj.renderer.enabled = true;
			}
			else
			{
                obj.renderer.enabled = false;
			}
        }
    }
	
	public override void setChara(eCharaId id){
		if(m_chara == id)return;
		
		destroyObj();
		
		m_chara = id;
		m_update = true;
	}

	public override void setWeapon(eWeapon id){
		if(m_weapon == id)return;
		
		destroyObj();
		
		m_weapon = id;
		m_update = true;
	}
	
	public override void setBike(eBike id){
		if(m_bike == id)return;
		
		destroyObj();
		
		m_bike = id;
		m_update = true;
	}
}
