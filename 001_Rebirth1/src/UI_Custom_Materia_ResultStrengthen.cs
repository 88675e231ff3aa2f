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
	private Materia SelectMateriaData
	{
		set
		{
		}
	}

	private Materia ResultMateriaData
	{
		set
		{
		}
	}

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
	}
	/// <summary>
	/// Public and parameterless, so it can be bound from an NGUI button's click list. Such bindings
	/// are stored by method name, so renaming this breaks them.
	/// </summary>
	public void onClick_Confirm()
	{
	}
}
