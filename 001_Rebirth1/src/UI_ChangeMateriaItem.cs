/*
 * A list entry for one Materia that implements ChangeWeaponMateriaGrid.IMateria, so a grid can
 * hold it. Inspector references cover its icon, background, equip, protect and new badges, star
 * objects, and name, effect and level labels. Tap state is kept in three fields: a tap flag, a
 * last tap time and a start position. Press-time and tap-distance thresholds are set in the
 * inspector. Click, press and release handlers and Update make up its input side.
 */
using Rebirth1.Model;
using System;
using UnityEngine;

public class UI_ChangeMateriaItem : MyMonoBehaviour, ChangeWeaponMateriaGrid.IMateria {

	[SerializeField]
	private UISprite iconBg = null;
	
	[SerializeField]
	private UISprite icon = null;
	
	[SerializeField]
	private GameObject isEquip = null;
	
	[SerializeField]
	private GameObject isProtect = null;
	
	[SerializeField]
	private GameObject isNew = null;
	
	[SerializeField]
	private System.Collections.Generic.List< GameObject > stars = null;
	
	/// <summary>
	/// This field hides the inherited UnityEngine.Object.name, so inside this class `name` means
	/// the label, not the object's name.
	/// </summary>
	[SerializeField]
	private UILabel name = null;
	
	[SerializeField]
	private UILabel effectType = null;
	
	[SerializeField]
	private UILabel effectValue = null;
	
	[SerializeField]
	private UILabel level = null;

	/// <summary>
	/// Public as well as serialized, so other classes can reach the filter object directly.
	/// </summary>
	[SerializeField]
	public GameObject filter = null;
	
	/// <summary>
	/// Public and not serialized, defaulting to 0; its value comes only from code that assigns it.
	/// </summary>
	public int Order = 0;

	/// <summary>
	/// Defaults to 0 in code; the value actually used comes from the inspector.
	/// </summary>
	[SerializeField]
	private float ExecutePressTime = 0f;
	
	/// <summary>
	/// Defaults to 0 in code and is set in the inspector; it is a distance in whatever units the
	/// tap positions use.
	/// </summary>
	[SerializeField]
	private float TapCheckDistance = 0f;

	[SerializeField]
	private AudioClip audioClipMateriaEquiment = null;

	private GameObject mTarget = null;
	private GameObject Target {
		set {
			mTarget = value;
		}
	}

	private Materia mMateriaData = null;
	public Materia MateriaData {
		private set { mMateriaData = value; } get { return mMateriaData; }
	}

	private bool mIsTap = false;
	private bool IsTap {
		set {
		}
	}
	
	/// <summary>
	/// Starts at DateTime.MinValue, earlier than any real time, so the span from it to now is
	/// always very large until a tap is stored.
	/// </summary>
	private DateTime mLastTap = DateTime.MinValue;
	private DateTime LastTap {
		set {
		}
	}
	
	private Vector3 TapStartPosition {
		set {
		}
	}
	
	/// <summary>
	/// One row under parent; a tap goes to target's onClick_ChangeMateriaItem with its order.
	/// </summary>
	public static void create(GameObject target, GameObject parent, Materia materia, int order){
		GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_CHANGE_MATERIA_ITEM_PREFAB);
		UI_ChangeMateriaItem node = NGUITools.AddChild(parent, prefab).GetComponent<UI_ChangeMateriaItem>();
		node.Target = target;
		node.Order = order;
		node.setMateriaData(materia);
	}

	public void setMateriaData(Materia materia){
		MateriaData = materia;
		name.text = materia.Name;
		level.text = "Lv " + materia.Level;
		effectValue.text = "+" + materia.EffectValue;
		isEquip.SetActive(materia.IsEquipped);
		isProtect.SetActive(materia.Protected);
		isNew.SetActive(materia.IsNew);
	}
	
	/// <summary>
	/// マテリア選択ボタンタップ
	/// </summary>
	public void onClick_ChangeMateriaItem() {
		mTarget.SendMessage("onClick_ChangeMateriaItem", Order);
	}
	
	/// <summary>
	/// マテリア選択ボタン押下
	/// </summary>
	public void onPress_ChangeMateriaItem() {
	}
	
	/// <summary>
	/// マテリア選択ボタンリリース
	/// </summary>
	public void onRelease_ChangeMateriaItem() {
	}
	
	private void Update(){
	}
}
