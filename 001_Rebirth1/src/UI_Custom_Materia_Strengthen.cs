using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implements IGetMateriaListListener, so onGetMateriaList must stay public with this signature.
/// </summary>
public class UI_Custom_Materia_Strengthen : MenuContents, IGetMateriaListListener
{
	/// <summary>
	/// Selection cap of 5, half the 10 the gem sell list allows. As a const, it is fixed at compile
	/// time.
	/// </summary>
	private const int MaxSelectCount = 5;

	[SerializeField]
	private GameObject scrollView;
	
	[SerializeField]
	private GameObject materiaParent;
	
	[SerializeField]
	private UILabel materialCount;
	
	[SerializeField]
	private UILabel getExperience;
	
	[SerializeField]
	private UILabel cost;
	
	[SerializeField]
	private UILabel sort;
	
	[SerializeField]
	private GameObject sortWindow;
	
	[SerializeField]
	private GameObject feverParent;
	
	[SerializeField]
	private GameObject materiaBoxParent;
	
	[SerializeField]
	private UIButton executeButton;
	
	[SerializeField]
	private UIButton unselectButton;
	
	[SerializeField]
	private AudioClip audioClipMateriaRelease;
	
	/// <summary>
	/// Typed to UI_StrengthenMateriaItem, so rows from the sell list's type cannot be stored here.
	/// </summary>
	private List<UI_StrengthenMateriaItem> selectMateriaList;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
	}
	public override void onLeave(CompleteEventHandler handler)
	{
	}
	public void onGetMateriaList(List<Materia> list)
	{
	}
	private void createCommonObject()
	{
	}
	private void setSelectInfo()
	{
	}
	public void onClick_Unselect()
	{
	}
	public void onClick_Sort()
	{
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
	}
	public void onClick_Decide()
	{
	}
	public void onClick_Back()
	{
	}
	/// <summary>
	/// Public, like removeSelectMateriaItem, so the selection can be changed from outside this
	/// screen.
	/// </summary>
	public void addSelectMateriaItem(UI_StrengthenMateriaItem item)
	{
	}
	public void removeSelectMateriaItem(UI_StrengthenMateriaItem item)
	{
	}
}
