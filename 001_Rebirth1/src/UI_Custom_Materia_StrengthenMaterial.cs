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
			mBaseMateria = value;
		}
	}

	public List<Materia> AddMateriaList
	{
		set
		{
			mAddMateriaList = value;
		}
	}

	private bool IsRunDirection
	{
		set
		{
			isRunDirection = value;
		}
	}

	private GameObject DirectionObject
	{
		set
		{
			directionObject = value;
		}
	}

	/// <summary>
	/// The materia to strengthen (set by onSelectMateria).
	/// </summary>
	public Materia SelectedMateria { get { return mBaseMateria; } }
	private Stopwatch DirectionStopwatch
	{
		set
		{
			directionStopWatch = value;
		}
	}

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		setData(mBaseMateria);
		preComposition();
		handler();
	}
	private void setData(Materia materia)
	{
		name.text = materia.Name;
		level.text = "Lv " + materia.Level;
		experience.text = materia.Exp.ToString();
		effectValue.text = materia.EffectValue.ToString();
		isEquip.SetActive(materia.IsEquipped);
		isProtect.SetActive(materia.Protected);
	}
	private void preComposition()
	{
		Addition = new Dictionary<string, object>();
		Addition["materiaIds"] = mAddMateriaList.ConvertAll(materia => materia.Id);
		PreCompositionRequest.send(new PreCompositionListener(this), mBaseMateria.Id, (int)GameEnum.CustomCategory.None, (int)GameEnum.CustomExecuteType.Strengthen, Addition);
	}
	public override void onLeave(CompleteEventHandler handler)
	{
		destroyAllChilds(materialParent);
		handler();
	}
	private void Update()
	{
		// 演出の時間が過ぎたら結果へ
		if (isRunDirection && directionStopWatch.Elapsed.TotalSeconds >= directionSecond)
		{
			endDirection();
		}
	}
	public void onPreComposition(PreCompositionResponse response)
	{
		PreCompositionResponse.PreMateriaValue pre = UICommon.PreCompositionResult.PreMateriaResult;
		level.text = "Lv " + mBaseMateria.Level + " > " + pre.Level;
		getExperience.text = (pre.Experience - mBaseMateria.Exp).ToString();
		costValue.text = (mBaseMateria.StrengthenCost * mAddMateriaList.Count).ToString();
		successValue.text = UICommon.PreCompositionResult.GreatSuccessProb.ToString();
	}
	public void onPreCompositionFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onMessageWindowClick);
	}
	private void createCommonObject()
	{
	}
	public void onClick_Execute()
	{
		strengthenMateria();
	}
	private void strengthenMateria()
	{
		StrengthenMateriaRequest.send(new StrengthenMateriaListener(this), mBaseMateria, mAddMateriaList);
	}
	public void onStrengthenMateria(StrengthenMateriaResponse response)
	{
		startDirection(response);
	}
	private void startDirection(StrengthenMateriaResponse response)
	{
		UI_Custom_Materia_ResultStrengthen result = MenuController.Instance.getMenu<UI_Custom_Materia_ResultStrengthen>(MenuController.Menu_Custom_Materia_ResultStrengthen);
		result.SelectMateriaData = mBaseMateria;
		result.ResultMateriaData = response.StrengthenedMateria;
		IsRunDirection = true;
		DirectionStopwatch = Stopwatch.StartNew();
	}
	private void endDirection()
	{
		IsRunDirection = false;
		MenuController.Instance.select(MenuController.Menu_Custom_Materia_ResultStrengthen);
	}
	public void onStrengthenMateriaFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onMessageWindowClick);
	}
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	public void onSelectMateria(Materia materia)
	{
		BaseMateria = materia;
		AddMateriaList = new List<Materia>();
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
