using UnityEngine;
using System.Collections.Generic;
using System.Diagnostics;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implements two listeners, so the onPreComposition and onStrengthenMateria callbacks and their
/// Failed forms are interface members. They must keep these names and signatures.
/// </summary>
public class UI_Custom_Materia_StrengthenMaterial : MenuContents, StrengthenMateriaListener.IEventListener, PreCompositionListener.IEventListener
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
	private UILabel successValue;
	
	[SerializeField]
	private UILabel costValue;
	
	[SerializeField]
	private UILabel getExperience;
	
	[SerializeField]
	private GameObject materialParent;
	
	[SerializeField]
	private GameObject feverParent;
	
	[SerializeField]
	private GameObject direction;
	
	/// <summary>
	/// Comes from serialized scene or prefab data. A float left unset there is 0.
	/// </summary>
	[SerializeField]
	private float directionSecond;
	
	/// <summary>
	/// Values are stored as object, so each read needs a cast. The cast throws if the stored type
	/// differs.
	/// </summary>
	private Dictionary<string, object> Addition;
	private Materia mBaseMateria;
	private List<Materia> mAddMateriaList;
	private bool isRunDirection;
	private GameObject directionObject;
	/// <summary>
	/// System.Diagnostics.Stopwatch measures real elapsed time. Pausing or scaling the game clock
	/// does not affect it.
	/// </summary>
	private Stopwatch directionStopWatch;
	/// <summary>
	/// Static, so one handler is shared by every instance. It stays set after this screen is left
	/// unless it is cleared.
	/// </summary>
	private static MessageBox.ClickEventHandler onMessageWindowToSellClickOk;

	private Materia BaseMateria
	{
		set
		{
		}
	}

	private List<Materia> AddMateriaList
	{
		set
		{
		}
	}

	private bool IsRunDirection
	{
		set
		{
		}
	}

	private GameObject DirectionObject
	{
		set
		{
		}
	}

	private Stopwatch DirectionStopwatch
	{
		set
		{
		}
	}

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
	}
	private void preComposition()
	{
	}
	public override void onLeave(CompleteEventHandler handler)
	{
	}
	private void Update()
	{
	}
	public void onPreComposition(PreCompositionResponse response)
	{
	}
	public void onPreCompositionFailed(int errorCode)
	{
	}
	private void createCommonObject()
	{
	}
	public void onClick_Execute()
	{
	}
	private void strengthenMateria()
	{
	}
	public void onStrengthenMateria(StrengthenMateriaResponse response)
	{
	}
	private void startDirection(StrengthenMateriaResponse response)
	{
	}
	private void endDirection()
	{
	}
	public void onStrengthenMateriaFailed(int errorCode)
	{
	}
	public void onClick_Back()
	{
	}
	public void onSelectMateria(Materia materia)
	{
	}
	public void onChargeFeverGauge(int greatSuccessProb)
	{
	}
	private void onMessageWindowToSellClick(CommonErrorHelper.Type type)
	{
	}
	private void onMessageWindowToRestoreClick(MessageBox.Selected selected)
	{
	}
	/// <summary>
	/// Static, so it cannot reach instance state such as mBaseMateria or mAddMateriaList.
	/// </summary>
	private static void onMessageWindowRestoreClick(MessageBox.Selected selected)
	{
	}
	private void onMessageWindowClick(CommonErrorHelper.Type type)
	{
	}
}
