using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// Screen that holds two gems at once: the one that was picked and the result. Each is kept in its
/// own field below.
/// </summary>
public class UI_Custom_Materia_ResultStrengthen : MenuContents
{
	[SerializeField]
	private UISprite iconBg;
	
	[SerializeField]
	private GameObject icon;
	
	[SerializeField]
	private GameObject isEquip;
	
	[SerializeField]
	private GameObject isProtect;
	
	[SerializeField]
	private GameObject isNew;
	
	[SerializeField]
	private GameObject[] rarity;
	
	[SerializeField]
	private UILabel name;
	
	[SerializeField]
	private UILabel level;
	
	[SerializeField]
	private UILabel experience;
	
	[SerializeField]
	private UILabel effectType;
	
	[SerializeField]
	private UILabel effectValue;
	
	[SerializeField]
	private UILabel coolTime;
	
	[SerializeField]
	private UILabel effectDescription;
	
	[SerializeField]
	private GameObject successMessage;

	private Materia mSelectMateriaData;
	private Materia mResultMateriaData;

	/// <summary>
	/// This property has no getter. Other code can assign it but can never read it back.
	/// </summary>
	public Materia SelectMateriaData
	{
		set
		{
			mSelectMateriaData = value;
		}
	}

	public Materia ResultMateriaData
	{
		set
		{
			mResultMateriaData = value;
		}
	}

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		name.text = mResultMateriaData.Name;
		level.text = "Lv " + mSelectMateriaData.Level + " > " + mResultMateriaData.Level;
		experience.text = mResultMateriaData.Exp.ToString();
		effectValue.text = mResultMateriaData.EffectValue.ToString();
		coolTime.text = mResultMateriaData.RecoveryTime.ToString();
		successMessage.SetActive(true);
		handler();
	}
	/// <summary>
	/// Public and parameterless, so it can be bound from an NGUI button's click list. Such bindings
	/// are stored by method name, so renaming this breaks them.
	/// </summary>
	public void onClick_Confirm()
	{
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopMateria);
	}
}
