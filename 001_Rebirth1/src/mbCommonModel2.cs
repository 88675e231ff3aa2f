/*
 * Coordinates the preview models. The setters store the wanted character, weapon or bike as a
 * pending id. Each Update promotes pending ids to current ones and passes them to whichever
 * preview components are assigned. Promotion only happens while the mode is NONE, so any other
 * mode freezes the models shown. The string-id setters look items up through database proxies with
 * this component as the listener, and an empty string maps to the NONE id.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Rebirth1.Model;
using Rebirth1.GM;
using Rebirth1.Network;

public class mbCommonModel2 : MonoBehaviour, GetWeaponListener.IEventListener, GetBikeListener.IEventListener, GetUserCostumeListener.IEventListener {
	public mbCommonModelDiorama	m_diorama;
	public mbCommonModelWeapon	m_weapon;
	public mbCommonModelBike	m_bike;
	public mbCommonModelChara	m_chara;

	/// <summary>
	/// The kind of model built (the in-game one).
	/// </summary>
	public enum ModelType {
		INGAME,
	}

	/// <summary>
	/// The object the model is built on; its scale sizes the whole model.
	/// </summary>
	public GameObject modelBaseObject;
	
	/// <summary>
	/// m_now* are the ids being shown. m_next* hold a request until the next Update.
	/// </summary>
	private eCommonModel2	m_mode;
	private eCharaId		m_nowChara;
	private eWeapon			m_nowWeapon;
	private eBike			m_nowBike;
	private eCharaId		m_nextChara;
	private eWeapon			m_nextWeapon;
	private eBike			m_nextBike;
	private List<string>	m_load;
	private List<string>	m_remove;
	private int DuelAssetBundlePrefixLength = 0;

	void Awake() {
	}
	
	// Use this for initialization
	void Start () {
		m_nowChara	= eCharaId.NONE;
		m_nowWeapon	= eWeapon.None;
		m_nowBike	= eBike.NONE;
		m_nextChara	= eCharaId.NONE;
		m_nextWeapon= eWeapon.None;
		m_nextBike	= eBike.NONE;
		m_load		= new List<string>();
		m_remove	= new List<string>();
	}
	
	// Update
	void Update () {
		if(m_diorama != null){
			if(m_weapon != null)changeWeapon();
			if(m_bike != null)changeBike();
		}
		if(m_weapon != null)changeWeapon();
		if(m_bike != null)changeBike();
		if(m_chara != null)changeChara();
		
		// Both lists are emptied every frame, so entries last for one frame only.
		m_load.Clear();
		m_remove.Clear();
	}
	
	private void changeChara(){
		if(m_mode != eCommonModel2.NONE)return;
		
		// A pending NONE counts as no request: the current id stays and is passed to the component
		// again every frame. Example: current KURO and pending NONE keeps KURO.
		if(m_nextChara != eCharaId.NONE){
			m_nowChara = m_nextChara;
			m_nextChara = eCharaId.NONE;
		}

		// キャラ
		m_chara.setChara(m_nowChara);
	}
	
	private void changeWeapon(){
		if(m_mode != eCommonModel2.NONE)return;
		
		if(m_nextWeapon != eWeapon.None){
			m_nowWeapon = m_nextWeapon;
			m_nextWeapon = eWeapon.None;
		}

		// 武器
		m_weapon.setWeapon(m_nowWeapon);
	}
	
	private void changeBike(){
		if(m_mode != eCommonModel2.NONE)return;
		
		if(m_nextBike != eBike.NONE){
			m_nowBike = m_nextBike;
			m_nextBike = eBike.NONE;
		}
		// バイク
		m_bike.setBike(m_nowBike);
	}
	
	/// <summary>
	/// Any mode other than NONE stops all three change methods from passing ids on.
	/// </summary>
	public void setMode(eCommonModel2 mode){
		m_mode = mode;
	}
	
	public void setChara(eCharaId id){
		m_nextChara = id;
	}
	
	public void setWeapon(eWeapon id){
		m_nextWeapon = id;
	}
	
	public void setBike(eBike id){
		m_nextBike = id;
	}
	
	public void setDioramaCameraTargetOffset(Vector3 offset){
	}
	
	public void setDioramaCameraSize(float size){
		// Only the diorama camera is resized. With no diorama the call does nothing.
		if(m_diorama != null)m_diorama.m_camera.orthographicSize = size;
	}
	
	//progress 装備
	public void setEquipWeapon(){
		// Uses the player's first weapon. A null or empty value becomes an empty string, which
		// maps to eWeapon.None.
		if( string.IsNullOrEmpty( PlayerDataUtil.getWeapon1() )){
			setWeapon("");
			return;
		}
		
		setWeapon(PlayerDataUtil.getWeapon1());
	}
	
	// progress　装備
	public void setEquipBike(){
		if( string.IsNullOrEmpty( PlayerDataUtil.getBike() )){
			setBike("");
			return;
		}
		
		setBike(PlayerDataUtil.getBike());
	}
	
	// progress 装備
	public void setEquipChara(){
		// Always requests KURO, whatever the player data holds.
		setChara(eCharaId.KURO);
	}

	// interface
	// progress　装備
	public void onGetWeapon(Weapon data)
	{
		string prefab_path36 = string.Format("WeaponHD/{0}", data.AssetName);
		string prefab_path36dl = string.Format("duel/{0}", prefab_path36.Substring( DuelAssetBundlePrefixLength ) );
	}
	
	public void onGetWeaponFailed()
	{
	}
	
	// interface
	// progress　装備
	public void onGetBike(Bike data)
	{
		string prefab_path36 = string.Format("BikeHD/{0}/{0}", data.Id);
		string prefab_path36dl = string.Format("duel/{0}", prefab_path36.Substring( DuelAssetBundlePrefixLength ));
	}
	
	public void onGetBikeFailed()
	{
	}
	
	public void onGetUserCostume(Costume data)
	{
		string name = data.Name == "Kuro" ? "kuro" : "polym";
		string prefab_path36	= string.Format("Chara/{0}/chara_body_{0}", name);
		string prefab_path36dl	= string.Format("Chara/{0}/duel_chara_body_{0}", name);
	}
	
	public void onGetUserCostumeFailed()
	{
		// DEBUG
		Debug.Log("onGetUserCostumeFailed");
	}
	
	public void setWeapon(string WeaponId){
		if(WeaponId == ""){
			setWeapon(eWeapon.None);
			return;
		}

		// This component is passed as the listener, so the proxy reports through onGetWeapon or
		// onGetWeaponFailed.
		WeaponDBProxy proxy = WeaponDBProxy.createProxy();
		proxy.loadWeapon(WeaponId, this);
	}
	
	public void setBike(string BikeId){
		if(BikeId == ""){
			setBike(eBike.NONE);
			return;
		}
		
		BikeDBProxy proxy = BikeDBProxy.createProxy();
		proxy.loadBike(BikeId, this);
	}
	
	public void setChara(string CostumeId){
		if(CostumeId == ""){
			setChara(eCharaId.NONE);
			return;
		}
		
		// CostumeId is only checked for emptiness. The proxy loads the user's costume without it.
		UserCostumeDBProxy proxy = UserCostumeDBProxy.createProxy();
		proxy.loadUserCostume(this);
	}
}
